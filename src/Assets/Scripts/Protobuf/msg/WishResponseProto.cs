/*
 * Carries the reply to a wish as a protobuf-net message: a required result and itemId, optional
 * counts, and a repeated IntIntProto list. Members are matched and written in tag order, not
 * declaration order, so newItemRank (tag 8) follows itemTotalTimes (tag 7) on the wire despite
 * being declared first. Optional ints equal to 0 are skipped, and unknown tags go to the extension
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "WishResponseProto")]
    [Serializable]
    public class WishResponseProto : IExtensible
    {
        /// <summary>
        /// Created with the object and exposed read-only; a reader appends elements to it, so
        /// reusing one instance for a second read would keep the first read's entries.
        /// </summary>
        private readonly List<IntIntProto> _newItemRank = new List<IntIntProto>();
        [ProtoMember(8, Name = "newItemRank", DataFormat = DataFormat.Default)]
        public List<IntIntProto> newItemRank
        {
            get { return _newItemRank; }
        }

        /// <summary>
        /// Required, so a result of 0 is still written; readers can rely on tag 1 being sent by
        /// this class.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _itemId;
        [ProtoMember(2, IsRequired = true, Name = "itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// stone and diamond are independent optional ints; a value of 0 is not sent and reads back
        /// as 0.
        /// </summary>
        private int _stone;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "stone", DataFormat = DataFormat.TwosComplement)]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }

        private int _diamond;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// No relation between itemTimes and itemTotalTimes is enforced here; a value such as 5 of
        /// 3 passes through unchanged.
        /// </summary>
        private int _itemTimes;
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = "itemTimes", DataFormat = DataFormat.TwosComplement)]
        public int itemTimes
        {
            get { return _itemTimes; }
            set { _itemTimes = value; }
        }

        private int _chargeTimes;
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = "chargeTimes", DataFormat = DataFormat.TwosComplement)]
        public int chargeTimes
        {
            get { return _chargeTimes; }
            set { _chargeTimes = value; }
        }

        private int _itemTotalTimes;
        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name = "itemTotalTimes", DataFormat = DataFormat.TwosComplement)]
        public int itemTotalTimes
        {
            get { return _itemTotalTimes; }
            set { _itemTotalTimes = value; }
        }

        /// <summary>
        /// Lazily created holder for undeclared tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
