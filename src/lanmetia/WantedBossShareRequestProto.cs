/*
 * Defines a single-field request message naming one instance by integer id, read and written by
 * protobuf-net under tag 1.
 */
using System;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossShareRequestProto")]
    public class WantedBossShareRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// IsRequired makes protobuf-net write instId even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
