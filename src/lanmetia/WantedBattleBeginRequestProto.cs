/*
 * Defines a request message for one instance id with optional battle and cost type codes.
 * protobuf-net serializes it by tags 1 to 3, and only instId is required.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginRequestProto")]
    public class WantedBattleBeginRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// Written even when it is 0, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
      
        private int _battleType;
        /// <summary>
        /// battleType here and costType at tag 3 both default to 0. A value of 0 is not written,
        /// and an absent tag reads back as 0, so code 0 and "not sent" are the same to the
        /// receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        private int _costType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
