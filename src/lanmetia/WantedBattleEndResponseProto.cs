/*
 * Defines a response message for the end of a battle. It holds a required result code, damage and
 * HP figures, finder and kill data, four optional ItemProto rewards, and string copies of three
 * figures at tags 13 to 15. protobuf-net writes each optional member only when it differs from its
 * default, so a reader gets 0, false, null or an empty string for anything not sent. No member
 * here links a double to its string form; each is set separately.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleEndResponseProto")]
    public class WantedBattleEndResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Always written, even at 0, because IsRequired is set. A negative code costs ten bytes as
        /// a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
      
        private double _newDamage;
        /// <summary>
        /// A damage of exactly 0.0 equals the default and is omitted, so zero damage and a missing
        /// tag 2 read back the same. The double holds whole numbers exactly only up to 2^53; the
        /// string at tag 13 can carry larger values as text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double newDamage
        {
            get { return _newDamage; }
            set { _newDamage = value; }
        }

        private bool _hasShared;
        /// <summary>
        /// false is not written, so a missing tag 3 reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hasShared
        {
            get { return _hasShared; }
            set { _hasShared = value; }
        }

        private double _curHP;
        /// <summary>
        /// Like newDamage, 0.0 is omitted. The matching string is curHPBig at tag 14, set
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }
      
        private int _finderId;
        /// <summary>
        /// An id of 0 is not written, so 0 also stands for "no finder sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int finderId
        {
            get { return _finderId; }
            set { _finderId = value; }
        }
      
        private ItemProto _findReward;
        /// <summary>
        /// findReward, attackReward at tag 7, killReward at tag 8 and attendReward at tag 9 are
        /// each null unless their tag arrives. Each must be checked on its own before use, since
        /// any subset may be present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"findReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto findReward
        {
            get { return _findReward; }
            set { _findReward = value; }
        }
      
        private ItemProto _attackReward;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto attackReward
        {
            get { return _attackReward; }
            set { _attackReward = value; }
        }
      
        private ItemProto _killReward;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"killReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto killReward
        {
            get { return _killReward; }
            set { _killReward = value; }
        }
      
        private ItemProto _attendReward;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attendReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto attendReward
        {
            get { return _attendReward; }
            set { _attendReward = value; }
        }

        private int _instanId;
        /// <summary>
        /// Spelled instanId, matching BossOperateResponseProto rather than the request's instId.
        /// Only tag 10 matters on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instanId
        {
            get { return _instanId; }
            set { _instanId = value; }
        }

        private double _playerCurHP;
        /// <summary>
        /// 0.0 is omitted. The text form travels separately at tag 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playerCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double playerCurHP
        {
            get { return _playerCurHP; }
            set { _playerCurHP = value; }
        }

        private int _killNum;
        /// <summary>
        /// A count of 0 is not written and reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }

        private string _newDamageBig = string.Empty;
        /// <summary>
        /// Starts as an empty string, not null. Empty equals the declared default and is not
        /// written, so a reader sees "" when tag 13 is missing. The same holds for curHPBig and
        /// playerCurHPBig below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"newDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string newDamageBig
        {
            get { return _newDamageBig; }
            set { _newDamageBig = value; }
        }

        private string _curHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }

        private string _playerCurHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"playerCurHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerCurHPBig
        {
            get { return _playerCurHPBig; }
            set { _playerCurHPBig = value; }
        }

        /// <summary>
        /// Holds any fields with tags this class does not declare, such as ones a newer peer adds.
        /// It is created on demand when protobuf-net calls GetExtensionObject with createIfMissing
        /// true, and it lets those fields be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
