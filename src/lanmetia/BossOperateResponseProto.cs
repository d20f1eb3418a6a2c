/*
 * Defines a response message with an integer result, an instance id, a list of ItemProto rewards
 * and an auto flag. protobuf-net fills it field by field from tags 1 to 4. Only result is marked
 * required; each other member falls back to 0, false or an empty list when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossOperateResponseProto")]
    public class BossOperateResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written, even at 0, because IsRequired is set. As a varint, a code from 0 to 127
        /// takes one byte, while a negative code takes ten.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _instanId;
        /// <summary>
        /// Spelled instanId here but instId in the request. Only tag 2 travels on the wire, so
        /// renaming the property keeps compatibility and changing the tag breaks it. A value of 0
        /// is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instanId
        {
            get { return _instanId; }
            set { _instanId = value; }
        }

        /// <summary>
        /// Read-only and never null: protobuf-net adds each incoming item to this existing list. If
        /// a second payload is read into the same instance, its items are appended after the first
        /// ones. An empty list writes nothing for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        private bool _isAuto;
        /// <summary>
        /// false equals the default, so it is not sent, and a missing tag 4 reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
