/*
 * Defines a message holding a required integer id, a list of ItemProto rewards, and an optional
 * kill count, serialized by protobuf-net under tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRewardProto")]
    public class WantedRewardProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Written even when it is 0, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Never null and not replaceable. Deserializing adds each incoming item to this list, so a
        /// reused instance keeps its earlier items. An empty list writes nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _rewards = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> rewards
        {
            get { return _rewards; }
        }

        private int _killNum;
        /// <summary>
        /// A kill count of 0 equals the default and is not written, and a missing tag 3 reads back
        /// as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
