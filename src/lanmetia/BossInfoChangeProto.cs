/*
 * Defines a protobuf-net message that pairs one WantedBossDetailProto with an integer change code.
 * The serializer finds both members by their ProtoMember tags, and the peer matches fields by
 * those tag numbers, not by the property names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoChangeProto")]
    public class BossInfoChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until it is assigned or read. protobuf-net leaves a null message out of the
        /// output, and a payload without tag 1 leaves it null, so callers must check it before use.
        /// </summary>
        private WantedBossDetailProto _bossListInfo;
        /// <summary>
        /// The declared default is 0, so a change code of 0 is never written. On reading, a sent 0
        /// and a missing tag 2 look the same.
        /// </summary>
        private int _changeType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossListInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedBossDetailProto bossListInfo
        {
            get { return _bossListInfo; }
            set { _bossListInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int changeType
        {
            get { return _changeType; }
            set { _changeType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
