/*
 * Declares protobuf-net message contracts that map wire field numbers to plain properties for
 * land, boss, treasure, transfer, mission and PVE map records. The contracts nest: LandProto
 * embeds single boss, stationing, treasure, transfer and mission messages; TreasureCaveProto holds
 * TreasureLibProto entries, which hold TreasureProto entries; and the response contracts and
 * EnterPlanesPVEProto wrap these records again. The classes hold no logic and share no state.
 * protobuf-net reads the attributes to encode and decode them, skipping optional members that
 * equal their declared default and always writing required ones. Warnings for missing XML docs,
 * obsolete use, CLS attributes and naming are turned off here and restored after the namespace.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    /// <summary>
    /// One land record. Field 1 is required, the other scalars are optional and left out when zero
    /// or empty, and fields 6 to 12 each carry one nested message that stays null when it is absent
    /// from the input.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LandProto")]
    public class LandProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// IsRequired makes protobuf-net write the id even when it is 0, so a receiver always sees
        /// field 1. TwosComplement is a plain varint: ids 0 to 127 take one byte, while any
        /// negative id takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        private int _landType;
        /// <summary>
        /// With DefaultValue 0 and IsRequired false, a landType of 0 is not written at all. A
        /// reader therefore cannot tell 0 from a missing field, because both decode to 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"landType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int landType
        {
            get => _landType;
            set => _landType = value;
        }
        private int _buildingType;
        /// <summary>
        /// buildingType follows the same skip-on-zero rule as landType. This code fixes no meaning
        /// for its individual values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buildingType
        {
            get => _buildingType;
            set => _buildingType = value;
        }
        private int _ownerId;
        /// <summary>
        /// An ownerId of 0 is never sent and reads back as 0, the same as an untouched new
        /// instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownerId
        {
            get => _ownerId;
            set => _ownerId = value;
        }
        /// <summary>
        /// Starting at string.Empty matches DefaultValue(""), so an empty name is not sent. A
        /// decoded message that lacks field 5 still reads "" rather than null.
        /// </summary>
        private string _ownerName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ownerName
        {
            get => _ownerName;
            set => _ownerName = value;
        }
        private LandBossProto _monsterInfo = null;
        /// <summary>
        /// Nested messages start null and stay null unless field 6 appears in the input, so callers
        /// reading monsterInfo must check for null. DefaultValue(null) means a null value is
        /// skipped when writing. A non-null value is written as a length-delimited submessage, even
        /// if all of its own fields are at their defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"monsterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LandBossProto monsterInfo
        {
            get => _monsterInfo;
            set => _monsterInfo = value;
        }
        private StationedProto _stationed = null;
        /// <summary>
        /// stationed is a separate optional submessage at field 7. Setting it to a new
        /// StationedProto with nothing filled in still writes an empty field 7, and the reader then
        /// gets a non-null instance instead of null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"stationed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StationedProto stationed
        {
            get => _stationed;
            set => _stationed = value;
        }
        private TreasureProto _treasure = null;
        /// <summary>
        /// treasure at field 8 is a single TreasureProto. treasureLib at field 9 is a list wrapper
        /// of the same type, and the two are set independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TreasureProto treasure
        {
            get => _treasure;
            set => _treasure = value;
        }
        private TreasureLibProto _treasureLib = null;
        /// <summary>
        /// treasureLib wraps a repeated list of TreasureProto. It is null when field 9 is absent,
        /// not an empty wrapper.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"treasureLib", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TreasureLibProto treasureLib
        {
            get => _treasureLib;
            set => _treasureLib = value;
        }
        private TreasureCaveProto _treasureCave = null;
        /// <summary>
        /// treasureCave nests one level deeper: a list of TreasureLibProto, each with its own
        /// TreasureProto list, so reading a single treasure from it takes two list indexes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"treasureCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TreasureCaveProto treasureCave
        {
            get => _treasureCave;
            set => _treasureCave = value;
        }
        private TransferProto _transfer = null;
        /// <summary>
        /// transfer is optional. Because a TransferProto with default values encodes to zero bytes,
        /// field 11 can be present with an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"transfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TransferProto transfer
        {
            get => _transfer;
            set => _transfer = value;
        }
        private MissionProto _mission = null;
        /// <summary>
        /// mission is null when field 12 is absent. When present, its two item lists may still both
        /// be empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MissionProto mission
        {
            get => _mission;
            set => _mission = value;
        }
        /// <summary>
        /// Repeated field backed by a readonly list with no setter. protobuf-net appends decoded
        /// items to this existing list, so decoding or merging into an instance that already has
        /// entries adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attackGuildId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is not marked packed, so each element goes under its own field-14 tag. An empty
        /// list writes nothing, and duplicates are kept in order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"attackGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attackGuildId
        {
            get => _attackGuildId;
        }

        private readonly global::System.Collections.Generic.List<int> _defendGuildId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// defendGuildId uses the same repeated, append-on-decode rules as attackGuildId, under
        /// field 15. Nothing here stops an id from appearing in both lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"defendGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defendGuildId
        {
            get => _defendGuildId;
        }

        private readonly global::System.Collections.Generic.List<int> _functionId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// functionId is a third repeated int list, under field 16. Its element values are not
        /// interpreted by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name = @"functionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> functionId
        {
            get => _functionId;
        }

        private int _occupy = default(int);
        /// <summary>
        /// Field 13 is declared after fields 14 to 16 in the source. protobuf-net orders members by
        /// field number, not by declaration order, so this placement does not change the encoding.
        /// Field numbers must stay unique within the class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"occupy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int occupy
        {
            get => _occupy;
            set => _occupy = value;
        }
        /// <summary>
        /// Store for any fields this class does not declare. It is null until protobuf-net needs
        /// it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member. protobuf-net calls it with createIfMissing true while
        /// decoding unknown fields, which creates the store and keeps those fields. It writes them
        /// back on encode, so fields this contract lacks survive a decode and re-encode. With
        /// createIfMissing false it returns the current store, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Boss state reused by LandProto.monsterInfo, WildBuildingProto.bossInfo and
    /// PVEMoveResponseProto.bossInfo. Only bossId is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LandBossProto")]
    public class LandBossProto : global::ProtoBuf.IExtensible
    {
        private int _bossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get => _bossId;
            set => _bossId = value;
        }
        private int _type = default(int);
        /// <summary>
        /// type is optional and defaults to 0. The explicit default(int) initializer keeps the
        /// field value and the skip rule in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get => _type;
            set => _type = value;
        }
        private int _level;
        /// <summary>
        /// _level has no initializer but starts at 0 anyway, which equals its DefaultValue, so a 0
        /// level is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get => _level;
            set => _level = value;
        }
        private long _curHP = default(long);
        /// <summary>
        /// curHP is a long, so values above int.MaxValue still fit. With TwosComplement, a large
        /// positive value takes up to ten bytes, and 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long curHP
        {
            get => _curHP;
            set => _curHP = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Stationing data attached to a land. Its id is a repeated int list, unlike the scalar id of
    /// LandProto and TreasureProto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StationedProto")]
    public class StationedProto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Decoded ids are appended to the readonly list. An empty list sends no field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> id
        {
            get => _id;
        }

        private int _allAptitude = default(int);
        /// <summary>
        /// allAptitude and ownProfit are optional ints. A value of 0 is not sent and decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"allAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int allAptitude
        {
            get => _allAptitude;
            set => _allAptitude = value;
        }
        private int _ownProfit = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ownProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownProfit
        {
            get => _ownProfit;
            set => _ownProfit = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only id is required. The owner and belong pairs each combine a numeric id with a string
    /// name, sent as separate optional fields, so one half of a pair can arrive without the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureProto")]
    public class TreasureProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        private int _ownerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownerId
        {
            get => _ownerId;
            set => _ownerId = value;
        }
        private string _ownerName = string.Empty;
        /// <summary>
        /// ownerName starts empty, like LandProto.ownerName, so "" is never written and a missing
        /// field reads back as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ownerName
        {
            get => _ownerName;
            set => _ownerName = value;
        }
        private int _belongId = default(int);
        /// <summary>
        /// belongId and belongName have the same skip-on-default behaviour as the owner pair. They
        /// sit at fields 4 and 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"belongId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int belongId
        {
            get => _belongId;
            set => _belongId = value;
        }
        private string _belongName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"belongName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string belongName
        {
            get => _belongName;
            set => _belongName = value;
        }
        private long _beginCollectTime = default(long);
        /// <summary>
        /// beginCollectTime and openTime are longs whose unit this code does not fix. Each is
        /// omitted when 0 and decodes as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"beginCollectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long beginCollectTime
        {
            get => _beginCollectTime;
            set => _beginCollectTime = value;
        }
        private long _openTime = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long openTime
        {
            get => _openTime;
            set => _openTime = value;
        }
        private int _playerReborns = default(int);
        /// <summary>
        /// playerReborns is an optional int at field 8. Negative values are legal on the wire but
        /// cost ten bytes each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"playerReborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerReborns
        {
            get => _playerReborns;
            set => _playerReborns = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a list of TreasureProto. Each entry is written as its own length-delimited submessage
    /// under field 1, and list order is kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureLibProto")]
    public class TreasureLibProto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TreasureProto> _treasures = new global::System.Collections.Generic.List<TreasureProto>();
        /// <summary>
        /// Each decoded entry is a new TreasureProto appended to the readonly list. The list is
        /// never replaced, so an instance can be reused only after clearing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TreasureProto> treasures
        {
            get => _treasures;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds TreasureLibProto entries, so a cave is a list of lists of TreasureProto. An empty cave
    /// encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureCaveProto")]
    public class TreasureCaveProto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TreasureLibProto> _treasureLibs = new global::System.Collections.Generic.List<TreasureLibProto>();
        /// <summary>
        /// Entries are nested submessages under field 1. Each inner list is independent, and an
        /// inner wrapper with no treasures is still written as an empty submessage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"treasureLibs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TreasureLibProto> treasureLibs
        {
            get => _treasureLibs;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are optional. A TransferProto with occupyGuildId 0 and an empty name encodes to
    /// zero bytes, yet a containing LandProto still writes field 11 for it when the reference is
    /// non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransferProto")]
    public class TransferProto : global::ProtoBuf.IExtensible
    {
        private int _occupyGuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"occupyGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int occupyGuildId
        {
            get => _occupyGuildId;
            set => _occupyGuildId = value;
        }
        private string _occupyGuildName = string.Empty;
        /// <summary>
        /// occupyGuildName is carried next to occupyGuildId but is not checked against it here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"occupyGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string occupyGuildName
        {
            get => _occupyGuildName;
            set => _occupyGuildName = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// durability is the only required field. bossInfo reuses LandBossProto, and the guild and time
    /// fields are optional and omitted at their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WildBuildingProto")]
    public class WildBuildingProto : global::ProtoBuf.IExtensible
    {
        private int _durability;
        /// <summary>
        /// A durability of 0 is still written because the field is required, unlike every other int
        /// in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"durability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int durability
        {
            get => _durability;
            set => _durability = value;
        }
        private LandBossProto _bossInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LandBossProto bossInfo
        {
            get => _bossInfo;
            set => _bossInfo = value;
        }
        private int _guildId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildId
        {
            get => _guildId;
            set => _guildId = value;
        }
        private string _guildName = string.Empty;
        /// <summary>
        /// guildName starts as "" and is omitted when empty. It is paired with guildId at field 3
        /// only by position in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guildName
        {
            get => _guildName;
            set => _guildName = value;
        }
        private long _occupyBeginTime = default(long);
        /// <summary>
        /// occupyBeginTime and competedTime are longs with no unit fixed here. Each is dropped from
        /// the wire when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"occupyBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long occupyBeginTime
        {
            get => _occupyBeginTime;
            set => _occupyBeginTime = value;
        }
        private long _competedTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"competedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long competedTime
        {
            get => _competedTime;
            set => _competedTime = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// needStuff and commitStuff are two separate repeated lists of PlanesItemProto. Nothing in
    /// this class ties their lengths or order together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionProto")]
    public class MissionProto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<PlanesItemProto> _needStuff = new global::System.Collections.Generic.List<PlanesItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"needStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesItemProto> needStuff
        {
            get => _needStuff;
        }

        private readonly global::System.Collections.Generic.List<PlanesItemProto> _commitStuff = new global::System.Collections.Generic.List<PlanesItemProto>();
        /// <summary>
        /// commitStuff uses field 2 and the same append-on-decode behaviour as needStuff.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"commitStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesItemProto> commitStuff
        {
            get => _commitStuff;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Every member is optional or repeated, so a new instance encodes to zero bytes. Decoding zero
    /// bytes yields landId 0, SP 0, empty lists and isCollecting false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlanesPVEInfoProto")]
    public class PlanesPVEInfoProto : global::ProtoBuf.IExtensible
    {
        private int _landId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"landId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int landId
        {
            get => _landId;
            set => _landId = value;
        }
        private int _SP = default(int);
        /// <summary>
        /// SP is an optional int. 0 is omitted, so a reader sees 0 both when it was sent as 0 and
        /// when it was not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SP
        {
            get => _SP;
            set => _SP = value;
        }
        private readonly global::System.Collections.Generic.List<DiscoveredProto> _discoveredInfo = new global::System.Collections.Generic.List<DiscoveredProto>();
        /// <summary>
        /// discoveredInfo, stationInfo and transferList are three repeated submessage lists at
        /// fields 3 to 5. Each list fills independently on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DiscoveredProto> discoveredInfo
        {
            get => _discoveredInfo;
        }

        private readonly global::System.Collections.Generic.List<PlayerStationInfoProto> _stationInfo = new global::System.Collections.Generic.List<PlayerStationInfoProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"stationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerStationInfoProto> stationInfo
        {
            get => _stationInfo;
        }

        private readonly global::System.Collections.Generic.List<TransferInfoProto> _transferList = new global::System.Collections.Generic.List<TransferInfoProto>();
        /// <summary>
        /// transferList entries are TransferInfoProto, not the TransferProto used inside LandProto.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"transferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TransferInfoProto> transferList
        {
            get => _transferList;
        }

        private bool _isCollecting = default(bool);
        /// <summary>
        /// false is the declared default and is not written. Only true reaches the wire, as a
        /// one-byte varint of 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isCollecting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCollecting
        {
            get => _isCollecting;
            set => _isCollecting = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// discoveredId is required. landType and buildingType mirror LandProto's fields of the same
    /// names and are omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiscoveredProto")]
    public class DiscoveredProto : global::ProtoBuf.IExtensible
    {
        private int _discoveredId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"discoveredId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discoveredId
        {
            get => _discoveredId;
            set => _discoveredId = value;
        }
        private int _landType = default(int);
        /// <summary>
        /// landType here is field 2, the same number LandProto gives its landType, though the two
        /// classes are separate messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"landType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int landType
        {
            get => _landType;
            set => _landType = value;
        }
        private int _buildingType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buildingType
        {
            get => _buildingType;
            set => _buildingType = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// id is required. canTransfer and cannotTransferReason are independent optional fields, and
    /// this class enforces no relation between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransferInfoProto")]
    public class TransferInfoProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        private int _consume = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consume
        {
            get => _consume;
            set => _consume = value;
        }
        private bool _canTransfer = default(bool);
        /// <summary>
        /// canTransfer false is the default and is not written. A message with only id set
        /// therefore reads as not transferable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"canTransfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool canTransfer
        {
            get => _canTransfer;
            set => _canTransfer = value;
        }
        private int _cannotTransferReason = default(int);
        /// <summary>
        /// A cannotTransferReason of 0 is omitted. This code assigns no meaning to particular
        /// values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cannotTransferReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cannotTransferReason
        {
            get => _cannotTransferReason;
            set => _cannotTransferReason = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterPlanesPVEProto")]
    public class EnterPlanesPVEProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// _baseInfo has no initializer, so a new instance holds null until it is assigned or
        /// decoded. Field 1 is marked required, while planesMapsInfo is optional.
        /// </summary>
        private PlanesPVEInfoProto _baseInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlanesPVEInfoProto baseInfo
        {
            get => _baseInfo;
            set => _baseInfo = value;
        }
        /// <summary>
        /// planesMapsInfo starts null and is written only when set.
        /// </summary>
        private PlanesMapsProto _planesMapsInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"planesMapsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlanesMapsProto planesMapsInfo
        {
            get => _planesMapsInfo;
            set => _planesMapsInfo = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVEMoveResponseProto")]
    public class PVEMoveResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// result is always written, even when 0, so a reader can rely on field 1 being present.
        /// The meaning of its values is not fixed here.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get => _result;
            set => _result = value;
        }
        private int _sp = default(int);
        /// <summary>
        /// sp is optional and omitted when 0. It is spelled in lower case here, unlike SP in
        /// PlanesPVEInfoProto.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sp
        {
            get => _sp;
            set => _sp = value;
        }
        private LandProto _landInfo = null;
        /// <summary>
        /// landInfo embeds a whole LandProto, including its nested boss, treasure and list fields,
        /// as one length-delimited submessage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"landInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LandProto landInfo
        {
            get => _landInfo;
            set => _landInfo = value;
        }
        private LandBossProto _bossInfo = null;
        /// <summary>
        /// bossInfo is a separate LandBossProto at field 4. It can be sent alongside landInfo,
        /// whose own monsterInfo is another, independent LandBossProto.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LandBossProto bossInfo
        {
            get => _bossInfo;
            set => _bossInfo = value;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVESynchronizeMapResponseProto")]
    public class PVESynchronizeMapResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// result is required like PVEMoveResponseProto.result. All count fields after it are
        /// optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get => _result;
            set => _result = value;
        }
        private int _unionIncreaseNum = default(int);
        /// <summary>
        /// unionIncreaseNum is carried next to the old and current union counts but is not computed
        /// from them here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unionIncreaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unionIncreaseNum
        {
            get => _unionIncreaseNum;
            set => _unionIncreaseNum = value;
        }
        private int _oldPlayerNum = default(int);
        /// <summary>
        /// Old and current player counts are separate optional fields. Any of them equal to 0 is
        /// omitted, so a pair where both are 0 adds nothing to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oldPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oldPlayerNum
        {
            get => _oldPlayerNum;
            set => _oldPlayerNum = value;
        }
        private int _curPlayerNum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curPlayerNum
        {
            get => _curPlayerNum;
            set => _curPlayerNum = value;
        }
        private int _oldUnionNum = default(int);
        /// <summary>
        /// oldUnionNum and curUnionNum follow the same skip-on-zero rule at fields 5 and 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"oldUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oldUnionNum
        {
            get => _oldUnionNum;
            set => _oldUnionNum = value;
        }
        private int _curUnionNum = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"curUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curUnionNum
        {
            get => _curUnionNum;
            set => _curUnionNum = value;
        }
        private int _guildGoldNum = default(int);
        /// <summary>
        /// guildGoldNum is an optional int at field 7, dropped when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guildGoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildGoldNum
        {
            get => _guildGoldNum;
            set => _guildGoldNum = value;
        }
        private readonly global::System.Collections.Generic.List<DiscoveredProto> _discoveredInfo = new global::System.Collections.Generic.List<DiscoveredProto>();
        /// <summary>
        /// discoveredInfo reuses DiscoveredProto, the same entry type as PlanesPVEInfoProto field
        /// 3, but sits at field 8 here. Entries are appended to the readonly list on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DiscoveredProto> discoveredInfo
        {
            get => _discoveredInfo;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
