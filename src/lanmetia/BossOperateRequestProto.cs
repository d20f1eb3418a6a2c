/*
 * Defines a request message that names one instance by integer id and adds an optional auto flag.
 * protobuf-net reads and writes it through tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossOperateRequestProto")]
    public class BossOperateRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// IsRequired makes protobuf-net write instId even when it is 0, so tag 1 is always on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
      
        private bool _isAuto;
        /// <summary>
        /// false matches the declared default and is left out of the output, and a missing tag 2
        /// reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
