/*
 * Defines a single-field message carrying one required integer count under tag 1.
 */
using System;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WishProto")]
    public class WishProto : global::ProtoBuf.IExtensible
    {
        private int _chargeTimes;
        /// <summary>
        /// IsRequired makes protobuf-net write chargeTimes even when it is 0. Values from 0 to 127
        /// take one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chargeTimes
        {
            get { return _chargeTimes; }
            set { _chargeTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
