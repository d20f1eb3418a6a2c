/*
 * Describes one boss instance: its ids, level, HP, an escape value, quality, finder and killer
 * data, flags, difficulty, a multiplier value, and string copies of initial and current HP. It
 * serves as the list element in WantedRefreshResponseProto and as the payload of
 * BossInfoChangeProto. Only instId is required. Every other field falls back to 0, 0.0, false or
 * an empty string when its tag is absent, and protobuf-net does not write a field that holds its
 * default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossDetailProto")]
    public class WantedBossDetailProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// IsRequired forces instId onto the wire even at 0, so every serialized boss carries its
        /// instance id at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
      
        private int _bossId;
        /// <summary>
        /// An id of 0 is the default and is not written, so a missing bossId reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _level;
        /// <summary>
        /// A level of 0 is omitted. Any level from 1 to 127 takes a single varint byte after the
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private double _initHP;
        /// <summary>
        /// 0.0 is the default and is omitted. A double keeps whole numbers exact only up to 2^53,
        /// and the string at tag 16 can carry the value as text beyond that.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"initHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double initHP
        {
            get { return _initHP; }
            set { _initHP = value; }
        }

        private double _curHP;
        /// <summary>
        /// Omitted at 0.0, so a missing tag 5 and an HP of 0 read back the same. The string copy is
        /// curHPBig at tag 17, and nothing here keeps the two equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }

        private long _escapeTime;
        /// <summary>
        /// A 64-bit integer, so values above 2,147,483,647 fit. Narrowing it to int would lose
        /// them. 0 is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"escapeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long escapeTime
        {
            get { return _escapeTime; }
            set { _escapeTime = value; }
        }

        private int _quality;
        /// <summary>
        /// A quality of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private string _finderName = string.Empty;
        /// <summary>
        /// Starts as an empty string, not null. "" is the default and is not written, so a missing
        /// tag 8 leaves it empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string finderName
        {
            get { return _finderName; }
            set { _finderName = value; }
        }

        private bool _isAttend;
        /// <summary>
        /// false is omitted and reads back as false when tag 9 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isAttend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isAttend
        {
            get { return _isAttend; }
            set { _isAttend = value; }
        }

        private string _killerName = string.Empty;
        /// <summary>
        /// Like finderName: empty by default, not written when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string killerName
        {
            get { return _killerName; }
            set { _killerName = value; }
        }

        private int _killerId;
        /// <summary>
        /// An id of 0 is not written, so 0 also means "no killer sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killerId
        {
            get { return _killerId; }
            set { _killerId = value; }
        }

        private bool _hasShare;
        /// <summary>
        /// false is not written. Note this is hasShare, while the battle-end response uses
        /// hasShared; they are separate fields in separate messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hasShare
        {
            get { return _hasShare; }
            set { _hasShare = value; }
        }

        private int _finderId;
        /// <summary>
        /// A finder id of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int finderId
        {
            get { return _finderId; }
            set { _finderId = value; }
        }

        private int _difficulty;
        /// <summary>
        /// A difficulty of 0 is not written and reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        private int _multiValue;
        /// <summary>
        /// multiValue of 0 is omitted, as with the other integers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"multiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int multiValue
        {
            get { return _multiValue; }
            set { _multiValue = value; }
        }

        private string _initHPBig = string.Empty;
        /// <summary>
        /// Empty by default and not written when empty, so a reader gets "" if tag 16 is missing.
        /// It is set apart from initHP at tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"initHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string initHPBig
        {
            get { return _initHPBig; }
            set { _initHPBig = value; }
        }

        private string _curHPBig = string.Empty;
        /// <summary>
        /// The text counterpart of curHP at tag 5. It is empty by default and not written when
        /// empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
