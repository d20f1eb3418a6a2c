/*
 * Defines a request message that reports one instance id with three HP figures and an optional
 * BattleDetailInfoProto. Each HP figure is carried twice: as a double at tags 2 to 4, and as a
 * string at tags 6 to 8. protobuf-net writes each optional member only when it differs from its
 * declared default, and only instId is required. Nothing in this class keeps a double and its
 * string in step; whoever fills the message sets each one separately.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleEndRequestProto")]
    public class WantedBattleEndRequestProto : global::ProtoBuf.IExtensible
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
      
        private double _beforeBattleHP;
        /// <summary>
        /// 0.0 is the declared default, so an HP of exactly 0 is not written and reads back as 0.0
        /// when missing. The same holds for curHP and playerCurHP at tags 3 and 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beforeBattleHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double beforeBattleHP
        {
            get { return _beforeBattleHP; }
            set { _beforeBattleHP = value; }
        }

        private double _curHP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }

        private double _playerCurHP;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double playerCurHP
        {
            get { return _playerCurHP; }
            set { _playerCurHP = value; }
        }

        private BattleDetailInfoProto _battleInfo;
        /// <summary>
        /// Null when tag 5 is absent, and a null value is not written, so code that reads the
        /// battle details must test for null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        private string _beforeBattleHPBig = string.Empty;
        /// <summary>
        /// A double stores whole numbers exactly only up to 2^53 (9,007,199,254,740,992). The
        /// string fields at tags 6 to 8 can carry a figure as text with no such limit. Each string
        /// starts as empty rather than null, and an empty string is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"beforeBattleHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string beforeBattleHPBig
        {
            get { return _beforeBattleHPBig; }
            set { _beforeBattleHPBig = value; }
        }

        private string _curHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }

        private string _playerCurHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerCurHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerCurHPBig
        {
            get { return _playerCurHPBig; }
            set { _playerCurHPBig = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
