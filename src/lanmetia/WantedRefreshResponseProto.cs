/*
 * Defines a response message with a required result code, an auto flag, and a list of
 * WantedBossDetailProto entries under tag 3. protobuf-net fills the list by adding one entry per
 * incoming tag-3 element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshResponseProto")]
    public class WantedRefreshResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Always written, even at 0, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private bool _isAuto;
        /// <summary>
        /// false matches the declared default, so it is not written, and a missing tag 2 reads back
        /// as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }

        /// <summary>
        /// Read-only and never null. protobuf-net appends into this existing list, so reading two
        /// payloads into one instance merges their entries. An empty list writes no tag-3 data, and
        /// a missing tag leaves the list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WantedBossDetailProto> _wantedInfo = new global::System.Collections.Generic.List<WantedBossDetailProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WantedBossDetailProto> wantedInfo
        {
            get { return _wantedInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
