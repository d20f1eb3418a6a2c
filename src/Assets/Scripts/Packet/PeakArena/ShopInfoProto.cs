/*
 * Describes one shop entry as a protobuf-net message. It has a required id, two repeated
 * ActivityItemProto lists on tags 2 and 3, exchange and total counts, a grade threshold and a
 * per-season flag. Entries appear in the shop list of PAPlayerInfoProto, and each optional scalar
 * is omitted when it holds its default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ShopInfoProto")]
    public class ShopInfoProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// The only required field, so it is written even when 0.
          /// </summary>
          private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// The two lists have distinct tags: items that arrive on tag 2 go only to source and those
        /// on tag 3 only to target, each in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _source = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> source
        {
          get { return _source; }
        }
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _target = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> target
        {
          get { return _target; }
        }
  
        /// <summary>
        /// The two counts are independent ints. Nothing here keeps exchangeNum at or below
        /// totalNum, so a message with 5 and 3 decodes exactly as sent.
        /// </summary>
        private int _exchangeNum = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exchangeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exchangeNum
        {
          get { return _exchangeNum; }
          set { _exchangeNum = value; }
        }
        private int _totalNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalNum
        {
          get { return _totalNum; }
          set { _totalNum = value; }
        }
        /// <summary>
        /// Zero is the default and is not written, so a missing threshold and a threshold of 0
        /// decode the same way.
        /// </summary>
        private int _needGrade = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"needGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needGrade
        {
          get { return _needGrade; }
          set { _needGrade = value; }
        }
        /// <summary>
        /// Only true is sent, because false is the default and is omitted.
        /// </summary>
        private bool _refreshEverySeason = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refreshEverySeason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool refreshEverySeason
        {
          get { return _refreshEverySeason; }
          set { _refreshEverySeason = value; }
        }
        
        /// <summary>
        /// Extension store for tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
