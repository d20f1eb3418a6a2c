/*
 * Defines protobuf-net message classes whose numbered ProtoMember tags fix the binary layout of
 * alchemy stats, aptitude raises, talent counts, godhood slots and their set/refresh/confirm
 * exchanges, cross-server battle windows, and a friend detail record. Each class is a plain
 * holder: private backing fields exposed through get/set properties, with no logic, so
 * serialization is driven entirely by the attributes. Several messages embed others as
 * length-delimited submessages: ShowAptitudeRaiseProto holds two AptitudeRaiseProto, GodhoodsProto
 * and the three godhood responses carry GodhoodProto, EnterCrossServProto repeats BattleInfoProto,
 * and FriendDetailResponseProto wraps FriendDetailProto. Every class implements IExtensible, so
 * tags it does not declare are kept in a lazily created extension store rather than dropped.
 * Instances share no state and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// The Name in ProtoContract is only the message name used for schema generation; the encoded
    /// bytes depend solely on the member tag numbers, so renumbering any tag breaks compatibility
    /// with peers that still use the old numbers.
    /// </summary>
    [Serializable, ProtoContract(Name="AlchemyAttributeProto")]
    public class AlchemyAttributeProto : IExtensible
    {
        /// <summary>
        /// Every int backing field starts at 0, the same value as its DefaultValue. A decoded
        /// message that lacks a tag therefore leaves that stat at 0, and a stat still at 0 is
        /// skipped when writing.
        /// </summary>
        private int _hp;
        private int _damage;
        private int _reduceDamage;
        private int _CriX;
        private int _CriDamage;
        private int _blockX;
        private int _blockDamage;
        private int _curBreakRank;
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement is a plain varint. An hp of 300 is written as key 0x08 followed by 0xAC
        /// 0x02, while any negative value takes ten bytes. Because the member is optional with
        /// default 0, an hp of 0 is not written, and the receiver cannot tell it from an omitted
        /// hp.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="damage", DataFormat=DataFormat.TwosComplement)]
        public int damage
        {
            get
            {
                return this._damage;
            }
            set
            {
                this._damage = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="reduceDamage", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int reduceDamage
        {
            get
            {
                return this._reduceDamage;
            }
            set
            {
                this._reduceDamage = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="CriX", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CriX
        {
            get
            {
                return this._CriX;
            }
            set
            {
                this._CriX = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="CriDamage", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CriDamage
        {
            get
            {
                return this._CriDamage;
            }
            set
            {
                this._CriDamage = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="blockX", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int blockX
        {
            get
            {
                return this._blockX;
            }
            set
            {
                this._blockX = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="blockDamage", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int blockDamage
        {
            get
            {
                return this._blockDamage;
            }
            set
            {
                this._blockDamage = value;
            }
        }

        /// <summary>
        /// Tags 1 to 8 are taken in this message. A new stat must use an unused tag, or older peers
        /// would decode its value into the wrong property.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="curBreakRank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int curBreakRank
        {
            get
            {
                return this._curBreakRank;
            }
            set
            {
                this._curBreakRank = value;
            }
        }

        /// <summary>
        /// protobuf-net calls this explicit implementation to reach the unknown-field store. With
        /// createIfMissing false it returns whatever extensionObject holds, which may be null. With
        /// true it allocates a store and saves it through the ref argument, so unknown tags read in
        /// are written out again on re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mixes one required member with optional ones, so the smallest encoding of this message is
    /// the level key alone.
    /// </summary>
    [Serializable, ProtoContract(Name="AptitudeRaiseProto")]
    public class AptitudeRaiseProto : IExtensible
    {
        private int _level;
        private int _curTotalAptitude;
        private int _tagetTotalAptitude;
        private double _raiseNum;
        private IExtension extensionObject;

        /// <summary>
        /// IsRequired means level is written even when it is 0, costing two bytes (key 0x08, value
        /// 0x00). The optional members below are omitted at their defaults.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        /// <summary>
        /// The class derives nothing from curTotalAptitude and tagetTotalAptitude. Any gap between
        /// them has to be computed by whoever reads the message.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="curTotalAptitude", DataFormat=DataFormat.TwosComplement)]
        public int curTotalAptitude
        {
            get
            {
                return this._curTotalAptitude;
            }
            set
            {
                this._curTotalAptitude = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="tagetTotalAptitude", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int tagetTotalAptitude
        {
            get
            {
                return this._tagetTotalAptitude;
            }
            set
            {
                this._tagetTotalAptitude = value;
            }
        }

        /// <summary>
        /// A raiseNum of exactly 0.0 equals the declared default and is omitted on write; an absent
        /// tag reads back as 0.0.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="raiseNum", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double raiseNum
        {
            get
            {
                return this._raiseNum;
            }
            set
            {
                this._raiseNum = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both members are AptitudeRaiseProto instances, each written as a length-prefixed submessage
    /// under its own tag.
    /// </summary>
    [Serializable, ProtoContract(Name="ShowAptitudeRaiseProto")]
    public class ShowAptitudeRaiseProto : IExtensible
    {
        private AptitudeRaiseProto _curAptitudeRaise;
        private AptitudeRaiseProto _nextAptitudeRaise;
        private IExtension extensionObject;

        /// <summary>
        /// DataFormat.Default on a class-typed member means an embedded, length-delimited message
        /// rather than a scalar.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="curAptitudeRaise", DataFormat=DataFormat.Default)]
        public AptitudeRaiseProto curAptitudeRaise
        {
            get
            {
                return this._curAptitudeRaise;
            }
            set
            {
                this._curAptitudeRaise = value;
            }
        }

        /// <summary>
        /// With a null default, a null nextAptitudeRaise writes nothing, and a message without tag
        /// 2 decodes with it still null. Callers must null-check before reading its level or
        /// totals.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="nextAptitudeRaise", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public AptitudeRaiseProto nextAptitudeRaise
        {
            get
            {
                return this._nextAptitudeRaise;
            }
            set
            {
                this._nextAptitudeRaise = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="TalentChangeProto")]
    public class TalentChangeProto : IExtensible
    {
        /// <summary>
        /// Only humanTalent (tag 3) is required. The two remain counters are optional longs that
        /// vanish from the wire at 0, so a zero and an absent value read back the same.
        /// </summary>
        private long _firstTabRemain;
        private long _sencondTabRemain;
        private long _humanTalent;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement on a long is a standard int64 varint; small non-negative counts take one
        /// or two bytes after the key.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="firstTabRemain", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
        public long firstTabRemain
        {
            get
            {
                return this._firstTabRemain;
            }
            set
            {
                this._firstTabRemain = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="sencondTabRemain", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
        public long sencondTabRemain
        {
            get
            {
                return this._sencondTabRemain;
            }
            set
            {
                this._sencondTabRemain = value;
            }
        }

        /// <summary>
        /// Tag order need not follow declaration order. The required member here is tag 3 and is
        /// always written, even when 0.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="humanTalent", DataFormat=DataFormat.TwosComplement)]
        public long humanTalent
        {
            get
            {
                return this._humanTalent;
            }
            set
            {
                this._humanTalent = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="GodhoodsProto")]
    public class GodhoodsProto : IExtensible
    {
        /// <summary>
        /// The list is readonly and its property has no setter, so protobuf-net fills the repeated
        /// field by adding to the list it gets from the getter. The list is never null, and
        /// deserializing into an instance that already has items appends to them.
        /// </summary>
        private readonly List<GodhoodProto> _godhoods = new List<GodhoodProto>();
        private int _retinueId;
        private IExtension extensionObject;

        /// <summary>
        /// A repeated member has no IsRequired or DefaultValue. An empty list writes no bytes, and
        /// each element is written as its own tag-1 submessage in list order.
        /// </summary>
        [ProtoMember(1, DataFormat=DataFormat.Default, Name="godhoods")]
        public List<GodhoodProto> godhoods
        {
            get
            {
                return this._godhoods;
            }
        }

        /// <summary>
        /// retinueId sits beside the list rather than inside each GodhoodProto. An id of 0 is
        /// omitted like the other optional ints.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="retinueId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int retinueId
        {
            get
            {
                return this._retinueId;
            }
            set
            {
                this._retinueId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All eight members are required, so every GodhoodProto always writes tags 1 through 8,
    /// including zero ints and false flags.
    /// </summary>
    [Serializable, ProtoContract(Name="GodhoodProto")]
    public class GodhoodProto : IExtensible
    {
        private int _index;
        private int _id;
        private int _quality;
        private int _attack;
        private int _hp;
        private int _recover;
        private bool _set;
        private bool _enabled;
        private IExtension extensionObject;

        /// <summary>
        /// index is a plain required int; this class does not check its range or that it is unique
        /// among the entries of a GodhoodsProto list.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public int index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public int quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="attack", DataFormat=DataFormat.TwosComplement)]
        public int attack
        {
            get
            {
                return this._attack;
            }
            set
            {
                this._attack = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public int hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        [ProtoMember(6, IsRequired=true, Name="recover", DataFormat=DataFormat.TwosComplement)]
        public int recover
        {
            get
            {
                return this._recover;
            }
            set
            {
                this._recover = value;
            }
        }

        /// <summary>
        /// A property named set is legal because set is only a keyword inside an accessor list. The
        /// bool goes out as a varint 0 or 1 after key 0x38.
        /// </summary>
        [ProtoMember(7, IsRequired=true, Name="set", DataFormat=DataFormat.Default)]
        public bool set
        {
            get
            {
                return this._set;
            }
            set
            {
                this._set = value;
            }
        }

        /// <summary>
        /// enabled is encoded like set, after key 0x40; false is still written because the member
        /// is required.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="enabled", DataFormat=DataFormat.Default)]
        public bool enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// result is always present, while godhood may be null. The class links the two in no way, so
    /// readers should check godhood for null whatever result holds.
    /// </summary>
    [Serializable, ProtoContract(Name="GodhoodSetResponseProto")]
    public class GodhoodSetResponseProto : IExtensible
    {
        private int _result;
        private GodhoodProto _godhood;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="godhood", DataFormat=DataFormat.Default)]
        public GodhoodProto godhood
        {
            get
            {
                return this._godhood;
            }
            set
            {
                this._godhood = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The idNew to recoverNew values are flat optional ints beside godhood, not a second
    /// GodhoodProto. Any of them equal to 0 is not transmitted and reads back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GodhoodRefreshResponseProto")]
    public class GodhoodRefreshResponseProto : IExtensible
    {
        private int _result;
        private GodhoodProto _godhood;
        private int _idNew;
        private int _qualityNew;
        private int _attackNew;
        private int _hpNew;
        private int _recoverNew;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// Same null-default rule as the other godhood responses: a missing submessage decodes as
        /// null.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="godhood", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public GodhoodProto godhood
        {
            get
            {
                return this._godhood;
            }
            set
            {
                this._godhood = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="idNew", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int idNew
        {
            get
            {
                return this._idNew;
            }
            set
            {
                this._idNew = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="qualityNew", DataFormat=DataFormat.TwosComplement)]
        public int qualityNew
        {
            get
            {
                return this._qualityNew;
            }
            set
            {
                this._qualityNew = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="attackNew", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int attackNew
        {
            get
            {
                return this._attackNew;
            }
            set
            {
                this._attackNew = value;
            }
        }

        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="hpNew", DataFormat=DataFormat.TwosComplement)]
        public int hpNew
        {
            get
            {
                return this._hpNew;
            }
            set
            {
                this._hpNew = value;
            }
        }

        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="recoverNew", DataFormat=DataFormat.TwosComplement)]
        public int recoverNew
        {
            get
            {
                return this._recoverNew;
            }
            set
            {
                this._recoverNew = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All three members are required, so a change of false is still sent explicitly instead of
    /// being omitted.
    /// </summary>
    [Serializable, ProtoContract(Name="GodhoodRefreshConfirmRequestProto")]
    public class GodhoodRefreshConfirmRequestProto : IExtensible
    {
        private int _retinueId;
        private int _index;
        private bool _change;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="retinueId", DataFormat=DataFormat.TwosComplement)]
        public int retinueId
        {
            get
            {
                return this._retinueId;
            }
            set
            {
                this._retinueId = value;
            }
        }

        /// <summary>
        /// index is a plain required int here as well; nothing in this class ties it to any
        /// GodhoodProto's index value.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
        public int index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="change", DataFormat=DataFormat.Default)]
        public bool change
        {
            get
            {
                return this._change;
            }
            set
            {
                this._change = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same tags and types as GodhoodSetResponseProto (result at 1, godhood at 2), so bytes written
    /// by either class decode as the other.
    /// </summary>
    [Serializable, ProtoContract(Name="GodhoodRefreshConfirmResponseProto")]
    public class GodhoodRefreshConfirmResponseProto : IExtensible
    {
        private int _result;
        private GodhoodProto _godhood;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="godhood", DataFormat=DataFormat.Default)]
        public GodhoodProto godhood
        {
            get
            {
                return this._godhood;
            }
            set
            {
                this._godhood = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="EnterCrossServProto")]
    public class EnterCrossServProto : IExtensible
    {
        /// <summary>
        /// The readonly, setter-less list follows the same append-on-decode rule as the godhoods
        /// list in GodhoodsProto.
        /// </summary>
        private readonly List<BattleInfoProto> _battles = new List<BattleInfoProto>();
        private IExtension extensionObject;

        /// <summary>
        /// With an empty list and no stored unknown fields, this message serializes to zero bytes.
        /// </summary>
        [ProtoMember(1, DataFormat=DataFormat.Default, Name="battles")]
        public List<BattleInfoProto> battles
        {
            get
            {
                return this._battles;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="BattleInfoProto")]
    public class BattleInfoProto : IExtensible
    {
        /// <summary>
        /// battleId is the only required member. A BattleInfoProto with both times at 0 encodes as
        /// just the battleId key and value.
        /// </summary>
        private int _battleId;
        private long _beginTime;
        private long _endTime;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="battleId", DataFormat=DataFormat.TwosComplement)]
        public int battleId
        {
            get
            {
                return this._battleId;
            }
            set
            {
                this._battleId = value;
            }
        }

        /// <summary>
        /// Nothing here checks beginTime against endTime; both are independent optional longs that
        /// default to 0.
        /// </summary>
        [DefaultValue((long) 0L), ProtoMember(2, IsRequired=false, Name="beginTime", DataFormat=DataFormat.TwosComplement)]
        public long beginTime
        {
            get
            {
                return this._beginTime;
            }
            set
            {
                this._beginTime = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="FriendDetailResponseProto")]
    public class FriendDetailResponseProto : IExtensible
    {
        private int _result;
        private FriendDetailProto _detail;
        private IExtension extensionObject;

        /// <summary>
        /// result is always written, even when 0; detail may be absent.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// A null detail writes nothing and decodes as null, so consumers must null-check it before
        /// use.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="detail", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public FriendDetailProto detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// id (tag 1) is the only required member. Every other scalar is optional and is skipped at its
    /// default, and every submessage or list is skipped when null or empty.
    /// </summary>
    [Serializable, ProtoContract(Name="FriendDetailProto")]
    public class FriendDetailProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// Starting _name at string.Empty matches DefaultValue(""). An empty name is not written,
        /// and an absent tag leaves the property as "" rather than null.
        /// </summary>
        private string _name = string.Empty;
        private bool _isMale;
        private int _level;
        private int _reborns;
        private int _icon;
        private int _viplevel;
        private double _battlePower;
        private BaseBattleInfoProto _battleInfo;
        /// <summary>
        /// The three repeated members are readonly lists exposed without setters. They are never
        /// null and are appended to during deserialization.
        /// </summary>
        private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
        private readonly List<RetinueProto> _retinues = new List<RetinueProto>();
        private readonly List<WeaponProto> _weapons = new List<WeaponProto>();
        private long _leaveTime;
        private UnionPrivateInfoProto _unionInfo;
        private int _realmLevel;
        /// <summary>
        /// battlePowerBig is a separate string field. The class keeps no link between it and
        /// battlePower, so each must be set on its own.
        /// </summary>
        private string _battlePowerBig = string.Empty;
        private int _peakArenaGrade;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DefaultValue(false), ProtoMember(3, IsRequired=false, Name="isMale", DataFormat=DataFormat.Default)]
        public bool isMale
        {
            get
            {
                return this._isMale;
            }
            set
            {
                this._isMale = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="reborns", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int reborns
        {
            get
            {
                return this._reborns;
            }
            set
            {
                this._reborns = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int viplevel
        {
            get
            {
                return this._viplevel;
            }
            set
            {
                this._viplevel = value;
            }
        }

        [DefaultValue((double) 0.0), ProtoMember(8, IsRequired=false, Name="battlePower", DataFormat=DataFormat.TwosComplement)]
        public double battlePower
        {
            get
            {
                return this._battlePower;
            }
            set
            {
                this._battlePower = value;
            }
        }

        /// <summary>
        /// battleInfo and unionInfo are nested messages with null defaults. Either may come back
        /// null when the sender left it unset.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(9, IsRequired=false, Name="battleInfo", DataFormat=DataFormat.Default)]
        public BaseBattleInfoProto battleInfo
        {
            get
            {
                return this._battleInfo;
            }
            set
            {
                this._battleInfo = value;
            }
        }

        /// <summary>
        /// Each RetinueFormationProto element is written as its own tag-10 submessage, in list
        /// order.
        /// </summary>
        [ProtoMember(10, DataFormat=DataFormat.Default, Name="retinueFormation")]
        public List<RetinueFormationProto> retinueFormation
        {
            get
            {
                return this._retinueFormation;
            }
        }

        [ProtoMember(11, DataFormat=DataFormat.Default, Name="retinues")]
        public List<RetinueProto> retinues
        {
            get
            {
                return this._retinues;
            }
        }

        [ProtoMember(12, DataFormat=DataFormat.Default, Name="weapons")]
        public List<WeaponProto> weapons
        {
            get
            {
                return this._weapons;
            }
        }

        /// <summary>
        /// leaveTime is an optional long. A value of 0 is omitted, so a missing tag and an explicit
        /// 0 read back the same.
        /// </summary>
        [ProtoMember(13, IsRequired=false, Name="leaveTime", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
        public long leaveTime
        {
            get
            {
                return this._leaveTime;
            }
            set
            {
                this._leaveTime = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(14, IsRequired=false, Name="unionInfo", DataFormat=DataFormat.Default)]
        public UnionPrivateInfoProto unionInfo
        {
            get
            {
                return this._unionInfo;
            }
            set
            {
                this._unionInfo = value;
            }
        }

        [ProtoMember(15, IsRequired=false, Name="realmLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int realmLevel
        {
            get
            {
                return this._realmLevel;
            }
            set
            {
                this._realmLevel = value;
            }
        }

        /// <summary>
        /// Tag 0x10 is 16, the first tag too large for a one-byte key. Its length-delimited key is
        /// (16 &lt;&lt; 3) | 2 = 130, written as 0x82 0x01.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="battlePowerBig", DataFormat=DataFormat.Default), DefaultValue("")]
        public string battlePowerBig
        {
            get
            {
                return this._battlePowerBig;
            }
            set
            {
                this._battlePowerBig = value;
            }
        }

        /// <summary>
        /// Tag 0x11 is 17 with varint wire type, giving key (17 &lt;&lt; 3) | 0 = 136, written as
        /// 0x88 0x01. A grade of 0 is omitted entirely.
        /// </summary>
        [ProtoMember(0x11, IsRequired=false, Name="peakArenaGrade", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int peakArenaGrade
        {
            get
            {
                return this._peakArenaGrade;
            }
            set
            {
                this._peakArenaGrade = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
