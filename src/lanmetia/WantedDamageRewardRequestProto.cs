/*
 * A protobuf-net message that carries one integer id as field 1, and keeps an extension store so
 * fields it does not declare are kept across serialization.
 */
using System;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedDamageRewardRequestProto")]
    public class WantedDamageRewardRequestProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Required, so the id is written even when it is 0; as a two's-complement varint, negative
        /// ids take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created and assigned to extensionObject only when createIfMissing
        /// is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
