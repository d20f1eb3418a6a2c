/*
 * Holds one battle's record as a protobuf-net message: begin and end times, click counts and their
 * variances, enemy id and level, the result, and a nested BattlePersonInfoProto in field 9. The
 * serializer matches each property by its ProtoMember tag number, not by name or declaration
 * order, so renumbering a tag breaks agreement with any peer that reads or writes this message. An
 * optional member whose value equals its DefaultValue is left off the wire, and a reader that
 * finds it absent keeps the initial value. Tags this class does not declare are held in the
 * extension object and written back out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "BattleDetailInfoProto")]
    [Serializable]
    public class BattleDetailInfoProto : IExtensible
    {
        /// <summary>
        /// Starts as "" to match DefaultValue(""), so a new instance writes nothing for tag 1, and
        /// a message without tag 1 reads back as "" rather than null.
        /// </summary>
        private string _macAddress = "";
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = "macAddress", DataFormat = DataFormat.Default)]
        public string macAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        /// <summary>
        /// Nothing here checks that battleEndTime is at or after battleBeginTime; any duration,
        /// such as 5000 - 2000 = 3000, is left to callers.
        /// </summary>
        private long _battleBeginTime;
        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, Name = "battleBeginTime", DataFormat = DataFormat.TwosComplement)]
        public long battleBeginTime
        {
            get { return _battleBeginTime; }
            set { _battleBeginTime = value; }
        }

        private long _battleEndTime;
        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, Name = "battleEndTime", DataFormat = DataFormat.TwosComplement)]
        public long battleEndTime
        {
            get { return _battleEndTime; }
            set { _battleEndTime = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a count of 3 takes one byte after its tag,
        /// while a negative int would take ten.
        /// </summary>
        private int _clickTimes;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "clickTimes", DataFormat = DataFormat.TwosComplement)]
        public int clickTimes
        {
            get { return _clickTimes; }
            set { _clickTimes = value; }
        }

        private int _enemyId;
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = "enemyId", DataFormat = DataFormat.TwosComplement)]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }

        private int _enemyLevel;
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = "enemyLevel", DataFormat = DataFormat.TwosComplement)]
        public int enemyLevel
        {
            get { return _enemyLevel; }
            set { _enemyLevel = value; }
        }

        /// <summary>
        /// default(int) is 0, the same default the other ints use, so a result of 0 is not sent and
        /// reads back as 0.
        /// </summary>
        private int _battleResult;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = "battleResult", DataFormat = DataFormat.TwosComplement)]
        public int battleResult
        {
            get { return _battleResult; }
            set { _battleResult = value; }
        }

        private string _description = "";
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// While this is null, tag 9 is not written; a reader that gets no tag 9 leaves it null, so
        /// callers must check before reading BattlePersonInfoProto fields.
        /// </summary>
        private BattlePersonInfoProto _info = null;
        [DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public BattlePersonInfoProto info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// The double and remainingHPBig (tag 14) are separate fields; the class does no conversion
        /// between them, so setting one leaves the other as it was.
        /// </summary>
        private double _remainingHP;
        [DefaultValue(0D)]
        [ProtoMember(10, IsRequired = false, Name = "remainingHP", DataFormat = DataFormat.TwosComplement)]
        public double remainingHP
        {
            get { return _remainingHP; }
            set { _remainingHP = value; }
        }

        /// <summary>
        /// FixedSize writes a float as four bytes whatever its magnitude, unlike the varint ints in
        /// this message.
        /// </summary>
        private float _clickIntervalVariance;
        [DefaultValue(0F)]
        [ProtoMember(11, IsRequired = false, Name = "clickIntervalVariance", DataFormat = DataFormat.FixedSize)]
        public float clickIntervalVariance
        {
            get { return _clickIntervalVariance; }
            set { _clickIntervalVariance = value; }
        }

        private float _clickPosDistanceVariance;
        [DefaultValue(0F)]
        [ProtoMember(12, IsRequired = false, Name = "clickPosDistanceVariance", DataFormat = DataFormat.FixedSize)]
        public float clickPosDistanceVariance
        {
            get { return _clickPosDistanceVariance; }
            set { _clickPosDistanceVariance = value; }
        }

        private int _version;
        [DefaultValue(0)]
        [ProtoMember(13, IsRequired = false, Name = "version", DataFormat = DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }

        private string _remainingHPBig = "";
        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = "remainingHPBig", DataFormat = DataFormat.Default)]
        public string remainingHPBig
        {
            get { return _remainingHPBig; }
            set { _remainingHPBig = value; }
        }

        /// <summary>
        /// Kept apart from clickTimes (tag 4) and bonusClickTimes (tag 16); no sum or check across
        /// the three counters happens here.
        /// </summary>
        private int _autoClickTimes;
        [DefaultValue(0)]
        [ProtoMember(15, IsRequired = false, Name = "autoClickTimes", DataFormat = DataFormat.TwosComplement)]
        public int autoClickTimes
        {
            get { return _autoClickTimes; }
            set { _autoClickTimes = value; }
        }

        private int _bonusClickTimes;
        [DefaultValue(0)]
        [ProtoMember(16, IsRequired = false, Name = "bonusClickTimes", DataFormat = DataFormat.TwosComplement)]
        public int bonusClickTimes
        {
            get { return _bonusClickTimes; }
            set { _bonusClickTimes = value; }
        }

        /// <summary>
        /// Starts null; GetExtensionObject creates the holder only when createIfMissing is true,
        /// and it is where unknown tags land on read so they survive a re-serialize.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
