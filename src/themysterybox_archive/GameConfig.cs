/*
 * Declares data records for game configuration tables, each a protobuf-net contract whose public
 * properties wrap private backing fields and map to numbered protobuf fields. None of these
 * classes reads or writes data itself. A protobuf-net serializer fills each instance by matching
 * wire tags to the ProtoMember numbers, and calls GetExtensionObject to store any tag that the
 * class does not declare. No class here references another or checks a value against another
 * record; each stands alone with its own tag numbering starting at 1. Every member is marked
 * IsRequired, so each declared field is written even when it holds its default value.
 */
namespace m
{
    /// <summary>
    /// System.Serializable only opts the class into .NET runtime serialization. The protobuf-net
    /// layout comes from the ProtoContract attribute below, whose Name sets the message name used
    /// in generated schema rather than anything written into the binary data.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"FixSoulConfig")]
    public class FixSoulConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field reached only through the ID property. protobuf-net reads the attribute on
        /// the property, so renaming this field changes nothing on the wire, but changing tag 1
        /// would send existing encoded rows into the wrong member.
        /// </summary>
        private int _ID;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. For example, ID 5 at tag 1 encodes as
        /// key byte 8 ((1 &lt;&lt; 3) | wire type 0) followed by byte 5. A negative value such as
        /// -1 costs ten bytes, because the sign is extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The Lv setter accepts any int, including zero or negative values; no range is enforced
        /// on this record, so code comparing levels must cope with whatever the table holds.
        /// </summary>
        private int _Lv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Lv
        {
            get { return _Lv; }
            set { _Lv = value; }
        }

        /// <summary>
        /// Tag 3 is another required varint; like the other ints here it is stored exactly as read,
        /// with no clamping or unit conversion.
        /// </summary>
        private int _ConsumeCrack;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ConsumeCrack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ConsumeCrack
        {
            get { return _ConsumeCrack; }
            set { _ConsumeCrack = value; }
        }

        /// <summary>
        /// AttributeType is a raw int with no enum mapping in this class, so a number outside any
        /// expected set still deserializes without error and must be handled by the reader.
        /// </summary>
        private int _AttributeType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AttributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeType
        {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }

        /// <summary>
        /// AttributeValue and AttributePercent are separate tags (5 and 6), so a row can carry both
        /// at once; nothing here chooses between them or combines them.
        /// </summary>
        private int _AttributeValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AttributeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeValue
        {
            get { return _AttributeValue; }
            set { _AttributeValue = value; }
        }

        /// <summary>
        /// Kept as a whole int with no scaling applied on read or write, so any divisor that turns
        /// it into a fraction is not part of this class.
        /// </summary>
        private int _AttributePercent;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"AttributePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributePercent
        {
            get { return _AttributePercent; }
            set { _AttributePercent = value; }
        }

        /// <summary>
        /// Starts null and is only filled when incoming data carries tags other than 1 through 6.
        /// Those bytes are kept so that serializing the object again writes them back instead of
        /// dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true
        /// and otherwise returns the current value, which may be null. The field is passed by ref
        /// so a newly created store is kept on this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an int key with one string. Tag numbering restarts in every contract, so tag 1 meaning
    /// UnityID here and ID elsewhere is expected and not a clash.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GStringUnitConfig")]
    public class GStringUnitConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Varint key at tag 1; the property name is used as it stands in the ProtoMember Name, and
        /// renaming it in C# alone would not change the encoded bytes.
        /// </summary>
        private int _UnityID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UnityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UnityID
        {
            get { return _UnityID; }
            set { _UnityID = value; }
        }

        private string _UnitNameString;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value. At tag 2 the key is
        /// byte 18 ((2 &lt;&lt; 3) | wire type 2), followed by the byte length and then the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"UnitNameString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UnitNameString
        {
            get { return _UnitNameString; }
            set { _UnitNameString = value; }
        }

        /// <summary>
        /// Same unknown-tag store as the other contracts; here it catches any tag other than 1 and
        /// 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven required members mixing varint ints and length-prefixed strings; tags run 1 to 7 in
    /// declaration order, but protobuf-net accepts them in any order when reading.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GiftConfig")]
    public class GiftConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Icon, Name and Description are plain strings at tags 2 to 4; this class does no lookup
        /// or validation on them, so any text in the table passes through unchanged.
        /// </summary>
        private string _Icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Rarity is a bare int with no bounds, so out-of-range values survive deserialization as
        /// they are.
        /// </summary>
        private int _Rarity;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rarity
        {
            get { return _Rarity; }
            set { _Rarity = value; }
        }

        /// <summary>
        /// ContentNum and GiftContents are independent fields; nothing here checks one against the
        /// other, so the two can disagree without any error being raised.
        /// </summary>
        private int _ContentNum;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ContentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContentNum
        {
            get { return _ContentNum; }
            set { _ContentNum = value; }
        }

        /// <summary>
        /// A single string at tag 7 that this class does not parse; any structure inside it has to
        /// be split apart by the code that reads the property.
        /// </summary>
        private string _GiftContents;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"GiftContents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GiftContents
        {
            get { return _GiftContents; }
            set { _GiftContents = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one int key and three strings. Only tags 1 to 4 reach the wire, so renaming GoodHoodID
    /// or GodHoodName in C# keeps existing data readable, but the Name strings in the attributes
    /// would then no longer match the properties.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GodhoodConfig")]
    public class GodhoodConfig : global::ProtoBuf.IExtensible
    {
        private int _GoodHoodID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GoodHoodID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodID
        {
            get { return _GoodHoodID; }
            set { _GoodHoodID = value; }
        }

        private string _Icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _GodHoodName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GodHoodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GodHoodName
        {
            get { return _GodHoodName; }
            set { _GodHoodName = value; }
        }

        /// <summary>
        /// TargetAttribute is stored as a string rather than a number, so no numeric parsing or
        /// checking happens when it is loaded.
        /// </summary>
        private string _TargetAttribute;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TargetAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargetAttribute
        {
            get { return _TargetAttribute; }
            set { _TargetAttribute = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two-int record. Because of IsRequired, an instance with both values at zero still writes
    /// both keys, four bytes in all: 8, 0, 16, 0.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GodhoodCostConfig")]
    public class GodhoodCostConfig : global::ProtoBuf.IExtensible
    {
        private int _GoodHoodLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GoodHoodLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodLevel
        {
            get { return _GoodHoodLevel; }
            set { _GoodHoodLevel = value; }
        }

        /// <summary>
        /// GoodHoodCost is an int, so costs are limited to the Int32 range; the setter accepts
        /// negative values without complaint.
        /// </summary>
        private int _GoodHoodCost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GoodHoodCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodCost
        {
            get { return _GoodHoodCost; }
            set { _GoodHoodCost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three ints, two strings and a final int at tag 6. Field order in C# follows tag order, which
    /// keeps the encoded output in ascending tag order.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuideConfig")]
    public class GuideConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _GuideType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuideType
        {
            get { return _GuideType; }
            set { _GuideType = value; }
        }

        /// <summary>
        /// StoryID is a plain int; no record is looked up by it here, so an id with no matching row
        /// deserializes normally.
        /// </summary>
        private int _StoryID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"StoryID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StoryID
        {
            get { return _StoryID; }
            set { _StoryID = value; }
        }

        /// <summary>
        /// GuidePrefabParent and GuidePrefab are separate strings at tags 4 and 5, each stored
        /// verbatim with no path handling in this class.
        /// </summary>
        private string _GuidePrefabParent;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"GuidePrefabParent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuidePrefabParent
        {
            get { return _GuidePrefabParent; }
            set { _GuidePrefabParent = value; }
        }

        private string _GuidePrefab;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"GuidePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuidePrefab
        {
            get { return _GuidePrefab; }
            set { _GuidePrefab = value; }
        }

        /// <summary>
        /// Tag 6 is a required varint; like every int here it defaults to 0 on a new instance, and
        /// that 0 is still written when the object is serialized.
        /// </summary>
        private int _FunctionVersionNeeded;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionVersionNeeded
        {
            get { return _FunctionVersionNeeded; }
            set { _FunctionVersionNeeded = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes strings with a single int Pos at tag 3; Pos has no range check, so any int from the
    /// table is kept.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuideStoryConfig")]
    public class GuideStoryConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private int _Pos;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        private string _Name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Text is the last declared tag (5); any later tag found in incoming data goes to
        /// extensionObject instead of raising an error.
        /// </summary>
        private string _Text;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a 64-bit floating Damage value with an int Point. The record itself has no ordering,
    /// so any lookup that picks a Point for a given damage has to scan or sort the rows on its own.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildBossMarkConfig")]
    public class GuildBossMarkConfig : global::ProtoBuf.IExtensible
    {
        private double _Damage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double Damage
        {
            get { return _Damage; }
            set { _Damage = value; }
        }

        /// <summary>
        /// Point is a required varint at tag 2 and is written even when it is 0.
        /// </summary>
        private int _Point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an int No and a string Contribution. The string is not parsed here, so numeric content
    /// in it stays text until the caller converts it.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildBossRankConfig")]
    public class GuildBossRankConfig : global::ProtoBuf.IExtensible
    {
        private int _No;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"No", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int No
        {
            get { return _No; }
            set { _No = value; }
        }

        private string _Contribution;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Contribution", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Contribution
        {
            get { return _Contribution; }
            set { _Contribution = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so every tag in incoming data is unknown to it. protobuf-net routes all
    /// of them into extensionObject, which keeps the bytes for re-serialization but gives callers
    /// no typed access.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildBossRewardConfig")]
    public class GuildBossRewardConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines four ints, one string and one float. The float is the only fixed-width numeric
    /// field in the document; every other number is declared TwosComplement.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildContributionConfig")]
    public class GuildContributionConfig : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _ProgressAdvance;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProgressAdvance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProgressAdvance
        {
            get { return _ProgressAdvance; }
            set { _ProgressAdvance = value; }
        }

        private int _GuildExpProgress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GuildExpProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildExpProgress
        {
            get { return _GuildExpProgress; }
            set { _GuildExpProgress = value; }
        }

        private int _ContributionGot;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ContributionGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContributionGot
        {
            get { return _ContributionGot; }
            set { _ContributionGot = value; }
        }

        /// <summary>
        /// Cost is a string at tag 5, so whatever form it takes in the table reaches callers
        /// unparsed.
        /// </summary>
        private string _Cost;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        private float _CriticalRate;
        /// <summary>
        /// FixedSize writes the float as four raw IEEE 754 bytes after key 53 ((6 &lt;&lt; 3) |
        /// wire type 5). Every value therefore costs five bytes, whether it is 0.5 or 0.05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CriticalRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CriticalRate
        {
            // The getter returns the stored float as is; nothing keeps CriticalRate within 0 to 1
            // or ties it to CriticalMultiplier.
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }

        private int _CriticalMultiplier;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"CriticalMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalMultiplier
        {
            get { return _CriticalMultiplier; }
            set { _CriticalMultiplier = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest contract here, with 19 required members. Five altar threshold and reward pairs
    /// sit on alternating tags: thresholds on 10, 12, 14, 16 and 18, rewards on 11, 13, 15, 17 and
    /// 19.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildRankConfig")]
    public class GuildRankConfig : global::ProtoBuf.IExtensible
    {
        private int _GuildLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }

        private int _GuildExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildExp
        {
            get { return _GuildExp; }
            set { _GuildExp = value; }
        }

        private int _GuildCapacity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GuildCapacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildCapacity
        {
            get { return _GuildCapacity; }
            set { _GuildCapacity = value; }
        }

        /// <summary>
        /// OpenBossID and OpenBossName are stored separately at tags 4 and 5; nothing keeps the
        /// name in step with the id.
        /// </summary>
        private int _OpenBossID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"OpenBossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenBossID
        {
            get { return _OpenBossID; }
            set { _OpenBossID = value; }
        }

        private string _OpenBossName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"OpenBossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OpenBossName
        {
            get { return _OpenBossName; }
            set { _OpenBossName = value; }
        }

        private int _BossDifficulty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"BossDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossDifficulty
        {
            get { return _BossDifficulty; }
            set { _BossDifficulty = value; }
        }

        private int _BossRewardExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"BossRewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossRewardExp
        {
            get { return _BossRewardExp; }
            set { _BossRewardExp = value; }
        }

        private int _ChallengeRewardReputation;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"ChallengeRewardReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChallengeRewardReputation
        {
            get { return _ChallengeRewardReputation; }
            set { _ChallengeRewardReputation = value; }
        }

        private int _BossRewardReputation;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"BossRewardReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossRewardReputation
        {
            get { return _BossRewardReputation; }
            set { _BossRewardReputation = value; }
        }

        /// <summary>
        /// Nothing here requires the five thresholds to ascend, and no code iterates over them, so
        /// callers read each pair by its own property name.
        /// </summary>
        private int _AltarThreshold1;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"AltarThreshold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold1
        {
            get { return _AltarThreshold1; }
            set { _AltarThreshold1 = value; }
        }

        private string _AltarReward1;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"AltarReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward1
        {
            get { return _AltarReward1; }
            set { _AltarReward1 = value; }
        }

        private int _AltarThreshold2;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"AltarThreshold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold2
        {
            get { return _AltarThreshold2; }
            set { _AltarThreshold2 = value; }
        }

        private string _AltarReward2;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"AltarReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward2
        {
            get { return _AltarReward2; }
            set { _AltarReward2 = value; }
        }

        private int _AltarThreshold3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"AltarThreshold3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold3
        {
            get { return _AltarThreshold3; }
            set { _AltarThreshold3 = value; }
        }

        private string _AltarReward3;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"AltarReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward3
        {
            get { return _AltarReward3; }
            set { _AltarReward3 = value; }
        }

        /// <summary>
        /// Tags 1 to 15 fit in a one-byte key, but tag 16 does not. AltarThreshold4's key is (16
        /// &lt;&lt; 3) | 0 = 128, which takes two varint bytes, as do all keys from here to tag 19.
        /// </summary>
        private int _AltarThreshold4;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"AltarThreshold4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold4
        {
            get { return _AltarThreshold4; }
            set { _AltarThreshold4 = value; }
        }

        private string _AltarReward4;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"AltarReward4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward4
        {
            get { return _AltarReward4; }
            set { _AltarReward4 = value; }
        }

        private int _AltarThreshold5;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"AltarThreshold5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold5
        {
            get { return _AltarThreshold5; }
            set { _AltarThreshold5 = value; }
        }

        /// <summary>
        /// Tag 19 is the last declared member; adding a sixth pair would need new tags 20 and 21
        /// and a new pair of properties, with the existing tags left untouched.
        /// </summary>
        private string _AltarReward5;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"AltarReward5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward5
        {
            get { return _AltarReward5; }
            set { _AltarReward5 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Memberless like GuildBossRewardConfig; an instance created in code with no extension data
    /// serializes to zero bytes.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GuildShopConfig")]
    public class GuildShopConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two ints and one string; BuildNeeded is stored as text with no parsing here, and MineLevel
    /// has no range check.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"HomemineConfig")]
    public class HomemineConfig : global::ProtoBuf.IExtensible
    {
        private int _MineLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MineLevel
        {
            get { return _MineLevel; }
            set { _MineLevel = value; }
        }

        private int _ProductionAmount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProductionAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductionAmount
        {
            get { return _ProductionAmount; }
            set { _ProductionAmount = value; }
        }

        private string _BuildNeeded;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BuildNeeded", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BuildNeeded
        {
            get { return _BuildNeeded; }
            set { _BuildNeeded = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another contract with no declared members, so everything read into it survives only in
    /// extensionObject.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"IndividualConfig")]
    public class IndividualConfig : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Twelve required members. Strings at tags 2 to 5, 9, 11 and 12 are stored verbatim; ints and
    /// the double GemValue are kept without any bounds check.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"ItemConfig")]
    public class ItemConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Atlas;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Atlas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Atlas
        {
            get { return _Atlas; }
            set { _Atlas = value; }
        }

        private string _Icon;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _Name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private int _Rarity;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rarity
        {
            get { return _Rarity; }
            set { _Rarity = value; }
        }

        private int _ChestBoxLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"ChestBoxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChestBoxLevel
        {
            get { return _ChestBoxLevel; }
            set { _ChestBoxLevel = value; }
        }

        /// <summary>
        /// GemValue is the only double in this record; it is copied straight through the property
        /// with no rounding.
        /// </summary>
        private double _GemValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"GemValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double GemValue
        {
            get { return _GemValue; }
            set { _GemValue = value; }
        }

        /// <summary>
        /// GemAttributeBonus is a string rather than a number, so no arithmetic is possible on it
        /// until the caller parses it.
        /// </summary>
        private string _GemAttributeBonus;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"GemAttributeBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GemAttributeBonus
        {
            get { return _GemAttributeBonus; }
            set { _GemAttributeBonus = value; }
        }

        /// <summary>
        /// ItemType is a raw int at tag 10; no enum or lookup in this class restricts which values
        /// are accepted.
        /// </summary>
        private int _ItemType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        private string _ItemHowToGetItString;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"ItemHowToGetItString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ItemHowToGetItString
        {
            get { return _ItemHowToGetItString; }
            set { _ItemHowToGetItString = value; }
        }

        /// <summary>
        /// The two ItemHowToGet strings at tags 11 and 12 are independent, and either may hold any
        /// text, including text identical to the other.
        /// </summary>
        private string _ItemHowToGetItFromBossString;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"ItemHowToGetItFromBossString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ItemHowToGetItFromBossString
        {
            get { return _ItemHowToGetItFromBossString; }
            set { _ItemHowToGetItFromBossString = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
