/*
 * Defines a response message with a required result code, an optional WantedBossInfoProto and a
 * battle type code, serialized by protobuf-net under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginResponseProto")]
    public class WantedBattleBeginResponseProto : global::ProtoBuf.IExtensible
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
      
        private WantedBossInfoProto _bossInfo;
        /// <summary>
        /// Null when tag 2 is absent from the payload, and a null value is left out when writing,
        /// so readers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedBossInfoProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        private int _battleType;
        /// <summary>
        /// A battle type of 0 matches the default and is omitted, and a missing tag 3 reads back as
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
