/*
 * Carries a player's arena state as a protobuf-net message. It has required points on tag 1;
 * optional counters for rank, challenges, purchases and refreshes; three repeated lists of
 * opponents, rewards and shop entries; a gold count; a grade; and two 64-bit time values. It is
 * nested inside PeakArenaInfoProto on tag 3, and its list elements are the PAOpponentProto,
 * PARewardProto and ShopInfoProto messages from the same folder. Scalar fields left at their
 * defaults are omitted when the message is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PAPlayerInfoProto")]
    public class PAPlayerInfoProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// This is the only required scalar here, so it is written even when 0. Every other
          /// scalar is skipped when it holds its default.
          /// </summary>
          private int _points;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int points
        {
          get { return _points; }
          set { _points = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
          get { return _rank; }
          set { _rank = value; }
        }
        private int _challengeTimes = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challengeTimes
        {
          get { return _challengeTimes; }
          set { _challengeTimes = value; }
        }
        private int _buyTimes = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyTimes
        {
          get { return _buyTimes; }
          set { _buyTimes = value; }
        }
        private int _remainRefreshTimes = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainRefreshTimes
        {
          get { return _remainRefreshTimes; }
          set { _remainRefreshTimes = value; }
        }
        /// <summary>
        /// This is a repeated field. The list is created once and has no setter, so protobuf-net
        /// fills it by adding each decoded element in wire order, and callers must add or clear
        /// entries in place rather than replace the list. It is written unpacked, one
        /// length-prefixed entry per element, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PAOpponentProto> _opponents = new global::System.Collections.Generic.List<PAOpponentProto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PAOpponentProto> opponents
        {
          get { return _opponents; }
        }
  
        private int _warriorGold = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"warriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int warriorGold
        {
          get { return _warriorGold; }
          set { _warriorGold = value; }
        }
        /// <summary>
        /// Handled the same way as opponents: several tag-8 entries on the wire become several list
        /// items, in the order they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PARewardProto> _rewardList = new global::System.Collections.Generic.List<PARewardProto>();
        [global::ProtoBuf.ProtoMember(8, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PARewardProto> rewardList
        {
          get { return _rewardList; }
        }
  
        /// <summary>
        /// Shop entries on tag 9. As with the other lists, merging into an instance that already
        /// holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopInfoProto> _shop = new global::System.Collections.Generic.List<ShopInfoProto>();
        [global::ProtoBuf.ProtoMember(9, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopInfoProto> shop
        {
          get { return _shop; }
        }
  
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        /// <summary>
        /// Stored as a long, so values beyond the int range, such as 5,000,000,000, fit. Like the
        /// other optional scalars, 0 is never sent.
        /// </summary>
        private long _bossCDTime = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossCDTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long bossCDTime
        {
          get { return _bossCDTime; }
          set { _bossCDTime = value; }
        }
        /// <summary>
        /// The same name and type appear on tag 4 of PeakArenaInfoProto. The two fields are
        /// separate, and nothing here keeps them in step.
        /// </summary>
        private long _curSeasonEndTime = default(long);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"curSeasonEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long curSeasonEndTime
        {
          get { return _curSeasonEndTime; }
          set { _curSeasonEndTime = value; }
        }
        
        /// <summary>
        /// Extension store for unknown tags, created lazily by Extensible.GetExtensionObject when
        /// it is called with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
