/*
 * Defines a single-field request message carrying one integer cost type under tag 1, serialized by
 * protobuf-net.
 */
using System;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshRequestProto")]
    public class WantedRefreshRequestProto : global::ProtoBuf.IExtensible
    {
        private int _costType;
      
        /// <summary>
        /// IsRequired forces the cost type onto the wire even when it is 0, unlike the optional
        /// costType in the battle-begin request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
