/*
 * Defines protobuf-net message contracts for two game features. One is a hegemony mode: player
 * status, opponent lists, attack history, tax collection, level-up and score results. The other is
 * a treasure mode: rank lists, stage options, piece changes and hunter-level changes. Each class
 * only holds data, and ProtoMember attributes bind its properties to protobuf field numbers; the
 * protobuf-net runtime does all reading and writing, not any method here. Messages nest: the
 * status holds an opponent list of opponent entries, the attack history holds records, the rank
 * list holds rank entries and the stage option holds brief stage infos. Every class implements
 * IExtensible so field numbers it doesn't declare are kept per instance. The field numbers, not
 * property names or declaration order, set the wire format, so renumbering breaks compatibility
 * with whatever reads or writes these bytes.
 */
namespace lanmetia
{
    using pb = global::ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    /// <summary>
    /// Snapshot of a hegemony state: level, land, tax, timers, an optional opponent list and a
    /// result code. All fourteen members are optional and carry a DefaultValue. On write,
    /// protobuf-net skips any whose value equals that default (zero numbers, null opponent). On
    /// read, an absent field leaves the default in place, so a zero here can't be told apart from a
    /// field that was never sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyEventStatusProto")]
    public class HegemonyEventStatusProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this parameterless constructor to create the instance before it
        /// assigns decoded values to the properties.
        /// </summary>
        public HegemonyEventStatusProto() {}

        /// <summary>
        /// Backing fields start at the CLR defaults (0, 0L, 0f, null), which match every
        /// DefaultValue attribute below, so a freshly built instance serializes to zero bytes.
        /// </summary>
        private int _level;
        private int _lastLevel;
        private int _land;
        private int _tax;
        private int _defendFormationId;
        /// <summary>
        /// Held as long and written as a varint, so values beyond the int range fit; the unit is
        /// not set by anything in this class.
        /// </summary>
        private long _protectTime;
        private int _landGrowValue;
        /// <summary>
        /// A 32-bit float, written with fixed size rather than as a varint (see the taxRate
        /// property).
        /// </summary>
        private float _taxRate;
        private int _maxTax;
        private long _nextPermitRefreshOpponentTime;
        private long _nextPermitGetTaxTime;
        private int _nextLevelRequireLandNum;
        /// <summary>
        /// Starts null rather than as an empty list, so an unset opponent block costs nothing on
        /// the wire.
        /// </summary>
        private HegemonyOpponentListProto _opponent = null;
        private int _result;
        /// <summary>
        /// Holds fields read from the wire whose numbers this class doesn't declare; it stays null
        /// until GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes an int as a plain varint. For example, level 5 becomes key 0x08
        /// (field 1, wire type 0) followed by 0x05. A negative int is sign-extended to 64 bits and
        /// so takes ten bytes, unlike the ZigZag format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int lastLevel
        {
            get { return _lastLevel; }
            set { _lastLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }
        /// <summary>
        /// Traced example: tax 300 is written as key 0x20 (field 4 shifted left by three, wire type
        /// 0) and then the varint bytes 0xAC 0x02. The low seven bits 0x2C get the continuation
        /// bit, and the remaining 2 follows. A tax of 0 writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defendFormationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int defendFormationId
        {
            get { return _defendFormationId; }
            set { _defendFormationId = value; }
        }
        /// <summary>
        /// Long varint with the same rules as the ints. Zero is treated as absent, so a reader sees
        /// 0 whether the sender wrote 0 or left the field out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long protectTime
        {
            get { return _protectTime; }
            set { _protectTime = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"landGrowValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int landGrowValue
        {
            get { return _landGrowValue; }
            set { _landGrowValue = value; }
        }
        /// <summary>
        /// FixedSize makes the float take key 0x45 (field 8, wire type 5) plus four IEEE-754 bytes,
        /// so 0.05 and 0.5 cost the same. Only exactly 0f is dropped as the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"taxRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float taxRate
        {
            get { return _taxRate; }
            set { _taxRate = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"maxTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int maxTax
        {
            get { return _maxTax; }
            set { _maxTax = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nextPermitRefreshOpponentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long nextPermitRefreshOpponentTime
        {
            get { return _nextPermitRefreshOpponentTime; }
            set { _nextPermitRefreshOpponentTime = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nextPermitGetTaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long nextPermitGetTaxTime
        {
            get { return _nextPermitGetTaxTime; }
            set { _nextPermitGetTaxTime = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"nextLevelRequireLandNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int nextLevelRequireLandNum
        {
            get { return _nextLevelRequireLandNum; }
            set { _nextLevelRequireLandNum = value; }
        }
        /// <summary>
        /// Nested message at field 13: key 0x6A (wire type 2), then a length and the encoded
        /// opponent list. A null value is not written. When the field is absent on read, the
        /// property stays null, so code reading opponent.list has to handle null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"opponent", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public HegemonyOpponentListProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference. The
        /// protobuf-net helper creates an extension store into extensionObject when createIfMissing
        /// is true and none exists yet. Otherwise it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Wrapper holding a single repeated field of opponent entries at tag 1. Each entry is written
    /// as its own length-prefixed record with key 0x0A. An empty list writes nothing, so an empty
    /// list and an absent one decode the same way.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyOpponentListProto")]
    public class HegemonyOpponentListProto : global::ProtoBuf.IExtensible
    {
        public HegemonyOpponentListProto() {}

        /// <summary>
        /// The list is created once and exposed without a setter. protobuf-net adds decoded entries
        /// to this same instance, so deserializing into an object that already has entries appends
        /// to them. Reusing an instance therefore needs a Clear first.
        /// </summary>
        private readonly System.Collections.Generic.List<HegemonyOpponentProto> _list = new System.Collections.Generic.List<HegemonyOpponentProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<HegemonyOpponentProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One opponent row. Fields 1 to 7 are marked IsRequired, so protobuf-net writes them even when
    /// they hold zero. kingdomRank, stageId and tid are optional and are dropped when they equal
    /// their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyOpponentProto")]
    public class HegemonyOpponentProto : global::ProtoBuf.IExtensible
    {
        public HegemonyOpponentProto() {}

        private int _playerId;
        /// <summary>
        /// Unlike tid, this starts as null; nothing in the class substitutes an empty string for
        /// it.
        /// </summary>
        private string _playerName;
        private int _playerLevel;
        private int _playerIcon;
        private int _nobilityLevel;
        private int _land;
        private int _tax;
        private int _kingdomRank;
        private int _stageId;
        /// <summary>
        /// Initialised to string.Empty to match DefaultValue(""). An absent tid therefore reads
        /// back as an empty string rather than null, and an empty tid is not written.
        /// </summary>
        private string _tid = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"nobilityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nobilityLevel
        {
            get { return _nobilityLevel; }
            set { _nobilityLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"kingdomRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int kingdomRank
        {
            get { return _kingdomRank; }
            set { _kingdomRank = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        /// <summary>
        /// Tag 20 is above 15, so its key takes two bytes: (20 &lt;&lt; 3) | 2 = 162, which is the
        /// varint 0xA2 0x01. Tags 1 to 15 fit in one key byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Level-up result. newLevel is required and always written. The other four fields are
    /// optional, so a zero land growth, tax rate, next-level land requirement or max tax is omitted
    /// and reads back as zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyNobilityLevelUpProto")]
    public class HegemonyNobilityLevelUpProto : global::ProtoBuf.IExtensible
    {
        public HegemonyNobilityLevelUpProto() {}

        private int _newLevel;
        private int _newLevelLandGrow;
        /// <summary>
        /// Fixed 32-bit float like taxRate in the status message (wire type 5, four bytes when
        /// non-zero).
        /// </summary>
        private float _newLevelTaxRate;
        /// <summary>
        /// Carries the same field name as the status message's nextLevelRequireLandNum but sits at
        /// tag 4 here rather than tag 12; field numbers are per message.
        /// </summary>
        private int _nextLevelRequireLandNum;
        private int _newLevelMaxTax;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newLevelLandGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int newLevelLandGrow
        {
            get { return _newLevelLandGrow; }
            set { _newLevelLandGrow = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newLevelTaxRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float newLevelTaxRate
        {
            get { return _newLevelTaxRate; }
            set { _newLevelTaxRate = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nextLevelRequireLandNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int nextLevelRequireLandNum
        {
            get { return _nextLevelRequireLandNum; }
            set { _nextLevelRequireLandNum = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"newLevelMaxTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int newLevelMaxTax
        {
            get { return _newLevelMaxTax; }
            set { _newLevelMaxTax = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper holding a single repeated field of attack records at tag 1, with the same
    /// append-on-read and empty-equals-absent behaviour as the opponent list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyAttackHistoryProto")]
    public class HegemonyAttackHistoryProto : global::ProtoBuf.IExtensible
    {
        public HegemonyAttackHistoryProto() {}

        /// <summary>
        /// Read-only list reference. Decoding adds records in the order they appear on the wire,
        /// after any entries already present.
        /// </summary>
        private readonly System.Collections.Generic.List<HegemonyAttackRecordProto> _histories = new System.Collections.Generic.List<HegemonyAttackRecordProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"histories", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<HegemonyAttackRecordProto> histories
        {
            get { return _histories; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One attack record. All six fields are IsRequired, so every numeric field is written even
    /// when it is zero and a reader always receives an explicit value for each.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyAttackRecordProto")]
    public class HegemonyAttackRecordProto : global::ProtoBuf.IExtensible
    {
        public HegemonyAttackRecordProto() {}

        private int _attackerId;
        private string _attackerName;
        private int _attackType;
        private int _result;
        private int _loseValue;
        /// <summary>
        /// Stored as long with a varint encoding, so a value such as 3,000,000,000 (above
        /// int.MaxValue) still fits. It takes five varint bytes, because each byte carries seven
        /// bits.
        /// </summary>
        private long _attackTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"attackerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackerId
        {
            get { return _attackerId; }
            set { _attackerId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attackerName
        {
            get { return _attackerName; }
            set { _attackerName = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"loseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loseValue
        {
            get { return _loseValue; }
            set { _loseValue = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"attackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long attackTime
        {
            get { return _attackTime; }
            set { _attackTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Tax collection reply. Both fields are required, so a zero tax is still sent explicitly
    /// alongside the next allowed collection time.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyGetTaxProto")]
    public class HegemonyGetTaxProto : global::ProtoBuf.IExtensible
    {
        public HegemonyGetTaxProto() {}

        private int _tax;
        private long _nextPermitGetTaxTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        /// <summary>
        /// Same field name and type as field 11 of the status message, but numbered 2 here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nextPermitGetTaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nextPermitGetTaxTime
        {
            get { return _nextPermitGetTaxTime; }
            set { _nextPermitGetTaxTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Score breakdown. baseScore, type and totalScore are required and always written. beatScore
    /// and beatLevel are optional and drop out when they are zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyScoreStatisticProto")]
    public class HegemonyScoreStatisticProto : global::ProtoBuf.IExtensible
    {
        public HegemonyScoreStatisticProto() {}

        private int _baseScore;
        private int _type;
        private int _totalScore;
        private int _beatScore;
        private int _beatLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseScore
        {
            get { return _baseScore; }
            set { _baseScore = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beatScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int beatScore
        {
            get { return _beatScore; }
            set { _beatScore = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"beatLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int beatLevel
        {
            get { return _beatLevel; }
            set { _beatLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Rank list with a required rankType at tag 1 and a repeated entry list at tag 2. The
    /// interleaved declaration order has no effect; each member's tag is given by its attribute.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTotalLevelRankListProto")]
    public class TreasureTotalLevelRankListProto : global::ProtoBuf.IExtensible
    {
        public TreasureTotalLevelRankListProto() {}

        private int _rankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Same get-only list pattern as the hegemony wrappers: decoding appends entries, and no
        /// setter exists to swap the list out.
        /// </summary>
        private readonly System.Collections.Generic.List<TreasureTotalLevelRankInfoProto> _list = new System.Collections.Generic.List<TreasureTotalLevelRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TreasureTotalLevelRankInfoProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One rank row. Tags 1 to 7 are required, honours is a repeated int at tag 8, and tid is an
    /// optional string at tag 20 that defaults to empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTotalLevelRankInfoProto")]
    public class TreasureTotalLevelRankInfoProto : global::ProtoBuf.IExtensible
    {
        public TreasureTotalLevelRankInfoProto() {}

        private int _rank;
        private int _playerId;
        private string _playerName;
        private int _playerLevel;
        private int _playerIcon;
        /// <summary>
        /// Initialised eagerly so honours is never null, even when the message carries no entries
        /// for tag 8.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _honours = new System.Collections.Generic.List<int>();
        private int _relation;
        private int _totalLevel;
        /// <summary>
        /// Matches DefaultValue(""), so an absent tid reads as an empty string and an empty one
        /// isn't written.
        /// </summary>
        private string _tid = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        /// <summary>
        /// Declared ahead of tags 6 and 7 but numbered 8, and the number is what goes on the wire.
        /// The list isn't packed, so each int is written with its own key. For example, honours [3,
        /// 7] becomes 0x40 0x03 0x40 0x07, where key 0x40 = (8 &lt;&lt; 3) | 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> honours
        {
            get { return _honours; }
        }

        /// <summary>
        /// Required, so a relation of 0 is still written explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"totalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalLevel
        {
            get { return _totalLevel; }
            set { _totalLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Stage options. There is no explicit constructor, so the compiler's public parameterless one
    /// is what protobuf-net uses. hunterLevel and result are optional scalars; the other four
    /// members are repeated fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureStageOptionProto")]
    public class TreasureStageOptionProto : global::ProtoBuf.IExtensible
    {

        private int _hunterLevel;
        private int _result;

        /// <summary>
        /// Nothing here ties these three int lists to each other. Each is read and written on its
        /// own and may end up a different length.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _treasureLevel = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _pieceNum = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<int> _pieceMaxNum = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<TreasureStageBriefInfoProto> _stageList = new System.Collections.Generic.List<TreasureStageBriefInfoProto>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hunterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int hunterLevel
        {
            get { return _hunterLevel; }
            set { _hunterLevel = value; }
        }
        /// <summary>
        /// Unpacked repeated int: every element carries its own 0x10 key (field 2, wire type 0)
        /// followed by a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"treasureLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> treasureLevel
        {
            get { return _treasureLevel; }
        }

        /// <summary>
        /// Same encoding as treasureLevel under key 0x18 (field 3). An empty list is not written at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"pieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> pieceNum
        {
            get { return _pieceNum; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"pieceMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> pieceMaxNum
        {
            get { return _pieceMaxNum; }
        }

        /// <summary>
        /// Repeated nested message: each entry is written under key 0x2A (field 5, wire type 2)
        /// with its own length prefix, and decoding appends to this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TreasureStageBriefInfoProto> stageList
        {
            get { return _stageList; }
        }
        /// <summary>
        /// Optional and placed after the lists at tag 6. A zero result is omitted, so a reader
        /// cannot distinguish it from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Brief stage descriptor. All four ints are required, so each entry always writes four keys
    /// and values, even when they are zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureStageBriefInfoProto")]
    public class TreasureStageBriefInfoProto : global::ProtoBuf.IExtensible
    {

        private int _stageId;
        private int _raceId;
        private int _mapId;
        private int _specialEvent;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raceId
        {
            get { return _raceId; }
            set { _raceId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"specialEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int specialEvent
        {
            get { return _specialEvent; }
            set { _specialEvent = value; }
        }

        /// <summary>
        /// Unknown fields captured in this store are written back out when the message is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Piece-count update for one raceId and level pair. raceId, level and pieceNum are required;
    /// maxPieceNum and addPieceNum are optional and are omitted when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTreasureLevelPieceNumChangeProto")]
    public class TreasureTreasureLevelPieceNumChangeProto : global::ProtoBuf.IExtensible
    {


        private int _raceId;
        private int _level;
        private int _pieceNum;
        private int _maxPieceNum;
        private int _addPieceNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raceId
        {
            get { return _raceId; }
            set { _raceId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pieceNum
        {
            get { return _pieceNum; }
            set { _pieceNum = value; }
        }
        /// <summary>
        /// Optional, so when it is absent a reader sees 0 here, not any earlier maximum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"maxPieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPieceNum
        {
            get { return _maxPieceNum; }
            set { _maxPieceNum = value; }
        }
        /// <summary>
        /// Optional and zero by default; a message that carries no addPieceNum decodes with 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addPieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int addPieceNum
        {
            get { return _addPieceNum; }
            set { _addPieceNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Hunter-level change. newLevel is required and always written; treasureRank is optional and
    /// omitted when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureHunterLevelChangeProto")]
    public class TreasureHunterLevelChangeProto : global::ProtoBuf.IExtensible
    {


        private int _newLevel;
        private int _treasureRank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }
        /// <summary>
        /// Left at 0 when the sender omits it, so 0 covers both an absent rank and an explicit
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"treasureRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int treasureRank
        {
            get { return _treasureRank; }
            set { _treasureRank = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
