/*
 * Defines protobuf-net message contracts for configuration rows: realm tiers, reborn steps,
 * recharge entries, and the relic box, level, position, price and quality tables. Every class
 * follows the same shape. Each value sits in a private field behind a get/set property, and the
 * property's ProtoMember tag fixes its place on the wire. A private extension object keeps any
 * fields the contract does not declare. Instances are created and filled by the serializer or by
 * callers, and no method here validates values or ties one table to another. Changing a tag
 * number, or the wire format of an existing member, breaks reading of data that is already
 * serialized. Renaming a property does not.
 */
using System;
using ProtoBuf;

namespace m
{
    /// <summary>
    /// The contract Name and the member Names are used when a .proto schema is generated. They are
    /// not written to the wire, where each member is identified only by its tag number.
    /// </summary>
    [ProtoContract(Name = @"RealmConfig")]
    [global::System.Serializable]
    public class RealmConfig : IExtensible
    {

		//境界
		private   int _RealmLevel;
		/// <summary>
		/// TwosComplement on an int is a plain varint. A RealmLevel of 3 is written as key byte
		/// 0x08 (tag 1, wire type 0) followed by 0x03. A negative value is sign-extended to 64 bits
		/// and takes ten bytes. IsRequired makes the serializer write the member even when it holds
		/// 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"RealmLevel", DataFormat = DataFormat.TwosComplement)]
        public int RealmLevel
		{
			get { return _RealmLevel; }
			set{ _RealmLevel = value; }
		}
		private   string _RealmName;
		/// <summary>
		/// Strings use wire type 2. The key here is (2 &lt;&lt; 3) | 2 = 0x12, followed by a varint
		/// byte length and the UTF-8 bytes, so a length change in the text changes the prefix, not
		/// the tag.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"RealmName", DataFormat = DataFormat.Default)]
        public string RealmName
		{
			get { return _RealmName; }
			set{ _RealmName = value; }
		}
		//星级数量
		private   int _StarNum;
		[ProtoMember(3, IsRequired = true, Name=@"StarNum", DataFormat = DataFormat.TwosComplement)]
        public int StarNum
		{
			get { return _StarNum; }
			set{ _StarNum = value; }
		}
		//属性加成
		private   float _AttributeValue;
		/// <summary>
		/// FixedSize on a float writes wire type 5: key (4 &lt;&lt; 3) | 5 = 0x25, then four
		/// little-endian bytes. Every value therefore costs exactly five bytes, whatever its size.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"AttributeValue", DataFormat = DataFormat.FixedSize)]
        public float AttributeValue
		{
			get { return _AttributeValue; }
			set{ _AttributeValue = value; }
		}
		//HP加成
		private   float _HPValue;
		/// <summary>
		/// Uses the same fixed 32-bit layout as AttributeValue, under key 0x2D. Because the member
		/// is required, a value of 0 still takes five bytes.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"HPValue", DataFormat = DataFormat.FixedSize)]
        public float HPValue
		{
			get { return _HPValue; }
			set{ _HPValue = value; }
		}
		//突破规则需求
		private   int _RuleNumNeeded;
		[ProtoMember(6, IsRequired = true, Name=@"RuleNumNeeded", DataFormat = DataFormat.TwosComplement)]
        public int RuleNumNeeded
		{
			get { return _RuleNumNeeded; }
			set{ _RuleNumNeeded = value; }
		}
		//突破规则等级需求
		private   int _RuleLevelNeeded;
		[ProtoMember(7, IsRequired = true, Name=@"RuleLevelNeeded", DataFormat = DataFormat.TwosComplement)]
        public int RuleLevelNeeded
		{
			get { return _RuleLevelNeeded; }
			set{ _RuleLevelNeeded = value; }
		}
		//角色重生次数需求
		private   int _PlayerRebornTimesNeeded;
		[ProtoMember(8, IsRequired = true, Name=@"PlayerRebornTimesNeeded", DataFormat = DataFormat.TwosComplement)]
        public int PlayerRebornTimesNeeded
		{
			get { return _PlayerRebornTimesNeeded; }
			set{ _PlayerRebornTimesNeeded = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare. This lets a row
		/// read with a newer schema be written back without losing them. It stays null until the
		/// extension object is first requested with creation allowed.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the member is reachable only through an
		/// IExtensible reference. It delegates lazy creation and lookup of the shared
		/// extensionObject field to protobuf-net's Extensible helper.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Reborn step row. Tags 1 to 6 hold the counts and multipliers. Tags 7 to 18 form three
    /// identical blocks of four members each: an int ID followed by icon, name and description
    /// strings.
    /// </summary>
    [ProtoContract(Name = @"RebornConfig")]
    [global::System.Serializable]
    public class RebornConfig : IExtensible
    {

		//重生次数
		private   int _RebornTimes;
		/// <summary>
		/// Written as a varint under key 0x08. As with every member in these classes, a zero is
		/// still emitted because IsRequired is set.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"RebornTimes", DataFormat = DataFormat.TwosComplement)]
        public int RebornTimes
		{
			get { return _RebornTimes; }
			set{ _RebornTimes = value; }
		}
		//属性倍率
		private   double _AttributeMultiplier;
		[ProtoMember(2, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = DataFormat.TwosComplement)]
        public double AttributeMultiplier
		{
			get { return _AttributeMultiplier; }
			set{ _AttributeMultiplier = value; }
		}
		//所需重生石数量
		private   int _NeedRebornStoneNum;
		[ProtoMember(3, IsRequired = true, Name=@"NeedRebornStoneNum", DataFormat = DataFormat.TwosComplement)]
        public int NeedRebornStoneNum
		{
			get { return _NeedRebornStoneNum; }
			set{ _NeedRebornStoneNum = value; }
		}
		//所需经验附加
		private   double _NeedExpExtra;
		[ProtoMember(4, IsRequired = true, Name=@"NeedExpExtra", DataFormat = DataFormat.TwosComplement)]
        public double NeedExpExtra
		{
			get { return _NeedExpExtra; }
			set{ _NeedExpExtra = value; }
		}
		//所需经验倍率
		private   double _NeedExpMultiplier;
		[ProtoMember(5, IsRequired = true, Name=@"NeedExpMultiplier", DataFormat = DataFormat.TwosComplement)]
        public double NeedExpMultiplier
		{
			get { return _NeedExpMultiplier; }
			set{ _NeedExpMultiplier = value; }
		}
		//增加天赋点数量
		private   int _TalentPt;
		[ProtoMember(6, IsRequired = true, Name=@"TalentPt", DataFormat = DataFormat.TwosComplement)]
        public int TalentPt
		{
			get { return _TalentPt; }
			set{ _TalentPt = value; }
		}
		//功能ID1
		private   int _FunctionID1;
		/// <summary>
		/// Start of the first of three four-member blocks. The blocks occupy consecutive tags 7–10,
		/// 11–14 and 15–18. Adding a fourth block needs new tags from 19 upward, so the existing
		/// numbers keep their meaning.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name=@"FunctionID1", DataFormat = DataFormat.TwosComplement)]
        public int FunctionID1
		{
			get { return _FunctionID1; }
			set{ _FunctionID1 = value; }
		}
		//功能解锁图标1
		private   string _FunctionUnlockIcon1;
		[ProtoMember(8, IsRequired = true, Name=@"FunctionUnlockIcon1", DataFormat = DataFormat.Default)]
        public string FunctionUnlockIcon1
		{
			get { return _FunctionUnlockIcon1; }
			set{ _FunctionUnlockIcon1 = value; }
		}
		//功能解锁名称1
		private   string _FunctionUnlockName1;
		[ProtoMember(9, IsRequired = true, Name=@"FunctionUnlockName1", DataFormat = DataFormat.Default)]
        public string FunctionUnlockName1
		{
			get { return _FunctionUnlockName1; }
			set{ _FunctionUnlockName1 = value; }
		}
		//功能解锁描述1
		private   string _FunctionUnlockDescription1;
		[ProtoMember(10, IsRequired = true, Name=@"FunctionUnlockDescription1", DataFormat = DataFormat.Default)]
        public string FunctionUnlockDescription1
		{
			get { return _FunctionUnlockDescription1; }
			set{ _FunctionUnlockDescription1 = value; }
		}
		//功能ID2
		private   int _FunctionID2;
		/// <summary>
		/// The second block mirrors the first exactly, with tags shifted by four.
		/// </summary>
		[ProtoMember(11, IsRequired = true, Name=@"FunctionID2", DataFormat = DataFormat.TwosComplement)]
        public int FunctionID2
		{
			get { return _FunctionID2; }
			set{ _FunctionID2 = value; }
		}
		//功能解锁图标2
		private   string _FunctionUnlockIcon2;
		[ProtoMember(12, IsRequired = true, Name=@"FunctionUnlockIcon2", DataFormat = DataFormat.Default)]
        public string FunctionUnlockIcon2
		{
			get { return _FunctionUnlockIcon2; }
			set{ _FunctionUnlockIcon2 = value; }
		}
		//功能解锁名称2
		private   string _FunctionUnlockName2;
		[ProtoMember(13, IsRequired = true, Name=@"FunctionUnlockName2", DataFormat = DataFormat.Default)]
        public string FunctionUnlockName2
		{
			get { return _FunctionUnlockName2; }
			set{ _FunctionUnlockName2 = value; }
		}
		//功能解锁描述2
		private   string _FunctionUnlockDescription2;
		[ProtoMember(14, IsRequired = true, Name=@"FunctionUnlockDescription2", DataFormat = DataFormat.Default)]
        public string FunctionUnlockDescription2
		{
			get { return _FunctionUnlockDescription2; }
			set{ _FunctionUnlockDescription2 = value; }
		}
		//功能ID3
		private   int _FunctionID3;
		[ProtoMember(15, IsRequired = true, Name=@"FunctionID3", DataFormat = DataFormat.TwosComplement)]
        public int FunctionID3
		{
			get { return _FunctionID3; }
			set{ _FunctionID3 = value; }
		}
		//功能解锁图标3
		private   string _FunctionUnlockIcon3;
		/// <summary>
		/// From tag 16 on, the key no longer fits in one varint byte. Here (16 &lt;&lt; 3) | 2 =
		/// 130 is written as 0x82 0x01, so these members cost one byte more each than the lower
		/// tags.
		/// </summary>
		[ProtoMember(16, IsRequired = true, Name=@"FunctionUnlockIcon3", DataFormat = DataFormat.Default)]
        public string FunctionUnlockIcon3
		{
			get { return _FunctionUnlockIcon3; }
			set{ _FunctionUnlockIcon3 = value; }
		}
		//功能解锁名称3
		private   string _FunctionUnlockName3;
		[ProtoMember(17, IsRequired = true, Name=@"FunctionUnlockName3", DataFormat = DataFormat.Default)]
        public string FunctionUnlockName3
		{
			get { return _FunctionUnlockName3; }
			set{ _FunctionUnlockName3 = value; }
		}
		//功能解锁描述3
		private   string _FunctionUnlockDescription3;
		[ProtoMember(18, IsRequired = true, Name=@"FunctionUnlockDescription3", DataFormat = DataFormat.Default)]
        public string FunctionUnlockDescription3
		{
			get { return _FunctionUnlockDescription3; }
			set{ _FunctionUnlockDescription3 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Recharge row in which most values come in pairs: a general member and an IOS-suffixed
    /// counterpart with its own tag. A reader picks one of each pair. Nothing in this class links
    /// the two values or keeps them equal.
    /// </summary>
    [ProtoContract(Name = @"RechargeConfig")]
    [global::System.Serializable]
    public class RechargeConfig : IExtensible
    {

		//ID
		private   int _ID;
		/// <summary>
		/// Tag 1 varint. Tags identify members here just as in the other classes, so the ID field's
		/// name carries no wire meaning.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
		{
			get { return _ID; }
			set{ _ID = value; }
		}
		//IOS ID
		private   int _IOSID;
		/// <summary>
		/// A separate int from ID under tag 2. Both are always serialized, even when a row has no
		/// value for one of them and leaves it at 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"IOSID", DataFormat = DataFormat.TwosComplement)]
        public int IOSID
		{
			get { return _IOSID; }
			set{ _IOSID = value; }
		}
		//Price
		private   int _Price;
		[ProtoMember(3, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
        public int Price
		{
			get { return _Price; }
			set{ _Price = value; }
		}
		//PriceIOS
		private   int _PriceIOS;
		[ProtoMember(4, IsRequired = true, Name=@"PriceIOS", DataFormat = DataFormat.TwosComplement)]
        public int PriceIOS
		{
			get { return _PriceIOS; }
			set{ _PriceIOS = value; }
		}
		//NameIOS
		private   string _NameIOS;
		[ProtoMember(5, IsRequired = true, Name=@"NameIOS", DataFormat = DataFormat.Default)]
        public string NameIOS
		{
			get { return _NameIOS; }
			set{ _NameIOS = value; }
		}
		//Name
		private   string _Name;
		[ProtoMember(6, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
		{
			get { return _Name; }
			set{ _Name = value; }
		}
		//Description
		private   string _Description;
		[ProtoMember(7, IsRequired = true, Name=@"Description", DataFormat = DataFormat.Default)]
        public string Description
		{
			get { return _Description; }
			set{ _Description = value; }
		}
		//DescriptionIOS
		private   string _DescriptionIOS;
		[ProtoMember(8, IsRequired = true, Name=@"DescriptionIOS", DataFormat = DataFormat.Default)]
        public string DescriptionIOS
		{
			get { return _DescriptionIOS; }
			set{ _DescriptionIOS = value; }
		}
		//DescriptionForFirstCharge
		private   string _DescriptionForFirstCharge;
		[ProtoMember(9, IsRequired = true, Name=@"DescriptionForFirstCharge", DataFormat = DataFormat.Default)]
        public string DescriptionForFirstCharge
		{
			get { return _DescriptionForFirstCharge; }
			set{ _DescriptionForFirstCharge = value; }
		}
		//DescriptionForFirstChargeIOS
		private   string _DescriptionForFirstChargeIOS;
		[ProtoMember(10, IsRequired = true, Name=@"DescriptionForFirstChargeIOS", DataFormat = DataFormat.Default)]
        public string DescriptionForFirstChargeIOS
		{
			get { return _DescriptionForFirstChargeIOS; }
			set{ _DescriptionForFirstChargeIOS = value; }
		}
		/// <summary>
		/// Despite the Get prefix, this is an ordinary int property under tag 11, not a method.
		/// Renaming it would not affect stored data.
		/// </summary>
		private   int _GetCryStal;
		[ProtoMember(11, IsRequired = true, Name=@"GetCryStal", DataFormat = DataFormat.TwosComplement)]
        public int GetCryStal
		{
			get { return _GetCryStal; }
			set{ _GetCryStal = value; }
		}
		private   int _GetCryStalIOS;
		[ProtoMember(12, IsRequired = true, Name=@"GetCryStalIOS", DataFormat = DataFormat.TwosComplement)]
        public int GetCryStalIOS
		{
			get { return _GetCryStalIOS; }
			set{ _GetCryStalIOS = value; }
		}
		//VIP经验值
		private   int _VipExp;
		[ProtoMember(13, IsRequired = true, Name=@"VipExp", DataFormat = DataFormat.TwosComplement)]
        public int VipExp
		{
			get { return _VipExp; }
			set{ _VipExp = value; }
		}
		//IOSVIP经验值
		private   int _VipExpIOS;
		[ProtoMember(14, IsRequired = true, Name=@"VipExpIOS", DataFormat = DataFormat.TwosComplement)]
        public int VipExpIOS
		{
			get { return _VipExpIOS; }
			set{ _VipExpIOS = value; }
		}
		//Mark
		private   string _Mark;
		[ProtoMember(15, IsRequired = true, Name=@"Mark", DataFormat = DataFormat.Default)]
        public string Mark
		{
			get { return _Mark; }
			set{ _Mark = value; }
		}
		//MarkIOS
		private   string _MarkIOS;
		[ProtoMember(16, IsRequired = true, Name=@"MarkIOS", DataFormat = DataFormat.Default)]
        public string MarkIOS
		{
			get { return _MarkIOS; }
			set{ _MarkIOS = value; }
		}
		private   bool _ShowInClient;
		/// <summary>
		/// DataFormat.Default on a bool writes a varint 0 or 1. The key (17 &lt;&lt; 3) | 0 = 136
		/// takes two bytes (0x88 0x01), so a false value still occupies three bytes because the
		/// member is required.
		/// </summary>
		[ProtoMember(17, IsRequired = true, Name=@"ShowInClient", DataFormat = DataFormat.Default)]
        public bool ShowInClient
		{
			get { return _ShowInClient; }
			set{ _ShowInClient = value; }
		}
		/// <summary>
		/// Unknown-field store, with the same lazy behaviour as in RealmConfig.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Box row with tags 1 to 6: an ID, three display strings (icon, name, description) and two
    /// ints.
    /// </summary>
    [ProtoContract(Name = @"RelicBoxConfig")]
    [global::System.Serializable]
    public class RelicBoxConfig : IExtensible
    {

		//宝箱ID
		private   int _ID;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
		{
			get { return _ID; }
			set{ _ID = value; }
		}
		//图标
		private   string _Icon;
		[ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = DataFormat.Default)]
        public string Icon
		{
			get { return _Icon; }
			set{ _Icon = value; }
		}
		//名称
		private   string _Name;
		[ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
		{
			get { return _Name; }
			set{ _Name = value; }
		}
		//描述
		private   string _Description;
		[ProtoMember(4, IsRequired = true, Name=@"Description", DataFormat = DataFormat.Default)]
        public string Description
		{
			get { return _Description; }
			set{ _Description = value; }
		}
		//稀有度
		private   int _Rarity;
		[ProtoMember(5, IsRequired = true, Name=@"Rarity", DataFormat = DataFormat.TwosComplement)]
        public int Rarity
		{
			get { return _Rarity; }
			set{ _Rarity = value; }
		}
		//内容数量
		private   int _ContentNum;
		/// <summary>
		/// Plain int under tag 6. Nothing in this class connects it to any list of contents, so any
		/// count check happens in the callers.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"ContentNum", DataFormat = DataFormat.TwosComplement)]
        public int ContentNum
		{
			get { return _ContentNum; }
			set{ _ContentNum = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Level row for relic enhancement: tag 1 level, two int requirements, and a double multiplier
    /// under tag 4.
    /// </summary>
    [ProtoContract(Name = @"RelicERConfig")]
    [global::System.Serializable]
    public class RelicERConfig : IExtensible
    {

		//法宝参悟等级
		private   int _RelicERLevel;
		[ProtoMember(1, IsRequired = true, Name=@"RelicERLevel", DataFormat = DataFormat.TwosComplement)]
        public int RelicERLevel
		{
			get { return _RelicERLevel; }
			set{ _RelicERLevel = value; }
		}
		//数量需求
		private   int _NumNeeded;
		[ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = DataFormat.TwosComplement)]
        public int NumNeeded
		{
			get { return _NumNeeded; }
			set{ _NumNeeded = value; }
		}
		//强化等级需求
		private   int _EnhanceLevelNeeded;
		[ProtoMember(3, IsRequired = true, Name=@"EnhanceLevelNeeded", DataFormat = DataFormat.TwosComplement)]
        public int EnhanceLevelNeeded
		{
			get { return _EnhanceLevelNeeded; }
			set{ _EnhanceLevelNeeded = value; }
		}
		//属性倍率
		private   double _AttributeMultiplier;
		[ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = DataFormat.TwosComplement)]
        public double AttributeMultiplier
		{
			get { return _AttributeMultiplier; }
			set{ _AttributeMultiplier = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// The widest row here, with twenty int members. RelicRank and RelicLevel under tags 1 and 2
    /// come first, then a cost, then eighteen per-stat increments under tags 4 to 20.
    /// </summary>
    [ProtoContract(Name = @"RelicLevelConfig")]
    [global::System.Serializable]
    public class RelicLevelConfig : IExtensible
    {

		//法宝阶数
		private   int _RelicRank;
		[ProtoMember(1, IsRequired = true, Name=@"RelicRank", DataFormat = DataFormat.TwosComplement)]
        public int RelicRank
		{
			get { return _RelicRank; }
			set{ _RelicRank = value; }
		}
		//法宝等级
		private   int _RelicLevel;
		[ProtoMember(2, IsRequired = true, Name=@"RelicLevel", DataFormat = DataFormat.TwosComplement)]
        public int RelicLevel
		{
			get { return _RelicLevel; }
			set{ _RelicLevel = value; }
		}
		//灵液升级花费
		private   int _RelicSpiritCostForLevelUp;
		[ProtoMember(3, IsRequired = true, Name=@"RelicSpiritCostForLevelUp", DataFormat = DataFormat.TwosComplement)]
        public int RelicSpiritCostForLevelUp
		{
			get { return _RelicSpiritCostForLevelUp; }
			set{ _RelicSpiritCostForLevelUp = value; }
		}
		//PVP伤害
		private   int _PeakSelfDamagePerMillUp;
		/// <summary>
		/// Tags 4 to 12 carry the nine PeakSelf-prefixed stat values. All are required varints, so
		/// every row writes all nine even when most are 0.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"PeakSelfDamagePerMillUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfDamagePerMillUp
		{
			get { return _PeakSelfDamagePerMillUp; }
			set{ _PeakSelfDamagePerMillUp = value; }
		}
		//PVP生命
		private   int _PeakSelfHPPerMillUp;
		[ProtoMember(5, IsRequired = true, Name=@"PeakSelfHPPerMillUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfHPPerMillUp
		{
			get { return _PeakSelfHPPerMillUp; }
			set{ _PeakSelfHPPerMillUp = value; }
		}
		//PVP暴击率
		private   int _PeakSelfCriticalRateNumUp;
		[ProtoMember(6, IsRequired = true, Name=@"PeakSelfCriticalRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfCriticalRateNumUp
		{
			get { return _PeakSelfCriticalRateNumUp; }
			set{ _PeakSelfCriticalRateNumUp = value; }
		}
		//PVP暴伤
		private   int _PeakSelfCriticalDamageNumUp;
		[ProtoMember(7, IsRequired = true, Name=@"PeakSelfCriticalDamageNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfCriticalDamageNumUp
		{
			get { return _PeakSelfCriticalDamageNumUp; }
			set{ _PeakSelfCriticalDamageNumUp = value; }
		}
		//PVP抗暴
		private   int _PeakSelfAnitCriticalRateNumUp;
		[ProtoMember(8, IsRequired = true, Name=@"PeakSelfAnitCriticalRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfAnitCriticalRateNumUp
		{
			get { return _PeakSelfAnitCriticalRateNumUp; }
			set{ _PeakSelfAnitCriticalRateNumUp = value; }
		}
		//PVP命中
		private   int _PeakSelfHitRateNumUp;
		[ProtoMember(9, IsRequired = true, Name=@"PeakSelfHitRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfHitRateNumUp
		{
			get { return _PeakSelfHitRateNumUp; }
			set{ _PeakSelfHitRateNumUp = value; }
		}
		//PVP闪避
		private   int _PeakSelfEvadeRateNumUp;
		[ProtoMember(10, IsRequired = true, Name=@"PeakSelfEvadeRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfEvadeRateNumUp
		{
			get { return _PeakSelfEvadeRateNumUp; }
			set{ _PeakSelfEvadeRateNumUp = value; }
		}
		//PVP效果命中
		private   int _PeakSelfEffectSuccessRateNumUp;
		[ProtoMember(11, IsRequired = true, Name=@"PeakSelfEffectSuccessRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfEffectSuccessRateNumUp
		{
			get { return _PeakSelfEffectSuccessRateNumUp; }
			set{ _PeakSelfEffectSuccessRateNumUp = value; }
		}
		//PVP效果抵抗
		private   int _PeakSelfEffectResistRateNumUp;
		[ProtoMember(12, IsRequired = true, Name=@"PeakSelfEffectResistRateNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSelfEffectResistRateNumUp
		{
			get { return _PeakSelfEffectResistRateNumUp; }
			set{ _PeakSelfEffectResistRateNumUp = value; }
		}
		//攻击
		private   int _PeakARNumUp;
		/// <summary>
		/// Tags 13 to 20 carry the second stat group, the Peak…NumUp members without the Self
		/// prefix. Their order is fixed by the tags, not by the property order in source.
		/// </summary>
		[ProtoMember(13, IsRequired = true, Name=@"PeakARNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakARNumUp
		{
			get { return _PeakARNumUp; }
			set{ _PeakARNumUp = value; }
		}
		//防御
		private   int _PeakDRNumUp;
		[ProtoMember(14, IsRequired = true, Name=@"PeakDRNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakDRNumUp
		{
			get { return _PeakDRNumUp; }
			set{ _PeakDRNumUp = value; }
		}
		//生命
		private   int _PeakHRNumUp;
		[ProtoMember(15, IsRequired = true, Name=@"PeakHRNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakHRNumUp
		{
			get { return _PeakHRNumUp; }
			set{ _PeakHRNumUp = value; }
		}
		//效果命中
		private   int _PeakERNumUp;
		[ProtoMember(16, IsRequired = true, Name=@"PeakERNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakERNumUp
		{
			get { return _PeakERNumUp; }
			set{ _PeakERNumUp = value; }
		}
		//效果减免
		private   int _PeakCRNumUp;
		[ProtoMember(17, IsRequired = true, Name=@"PeakCRNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakCRNumUp
		{
			get { return _PeakCRNumUp; }
			set{ _PeakCRNumUp = value; }
		}
		//命中
		private   int _PeakWRNumUp;
		[ProtoMember(18, IsRequired = true, Name=@"PeakWRNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakWRNumUp
		{
			get { return _PeakWRNumUp; }
			set{ _PeakWRNumUp = value; }
		}
		//闪避
		private   int _PeakGPNumUp;
		[ProtoMember(19, IsRequired = true, Name=@"PeakGPNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakGPNumUp
		{
			get { return _PeakGPNumUp; }
			set{ _PeakGPNumUp = value; }
		}
		//速度
		private   int _PeakSRNumUp;
		/// <summary>
		/// Last tag in this class. Its key is (20 &lt;&lt; 3) | 0 = 160, written as 0xA0 0x01.
		/// </summary>
		[ProtoMember(20, IsRequired = true, Name=@"PeakSRNumUp", DataFormat = DataFormat.TwosComplement)]
        public int PeakSRNumUp
		{
			get { return _PeakSRNumUp; }
			set{ _PeakSRNumUp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Two-member row: an int ID under tag 1 and a name string under tag 2.
    /// </summary>
    [ProtoContract(Name = @"RelicPosConfig")]
    [global::System.Serializable]
    public class RelicPosConfig : IExtensible
    {

		//ID
		private   int _ID;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
		{
			get { return _ID; }
			set{ _ID = value; }
		}
		//名称
		private   string _PositionName;
		[ProtoMember(2, IsRequired = true, Name=@"PositionName", DataFormat = DataFormat.Default)]
        public string PositionName
		{
			get { return _PositionName; }
			set{ _PositionName = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Declares no ProtoMember at all. Serializing an instance writes only whatever unknown fields
    /// its extension object holds, and reading one keeps every incoming field in that object.
    /// </summary>
    [ProtoContract(Name = @"RelicPriceConfig")]
    [global::System.Serializable]
    public class RelicPriceConfig : IExtensible
    {

		/// <summary>
		/// For this class, this extension store is the only place that deserialized data ends up.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
        
    /// <summary>
    /// Shares its member layout with RelicERConfig: a tag 1 level, an int count, a second int
    /// requirement, and a tag 4 double multiplier. The difference is that tag 3 is QualityNeeded
    /// rather than EnhanceLevelNeeded.
    /// </summary>
    [ProtoContract(Name = @"RelicQRConfig")]
    [global::System.Serializable]
    public class RelicQRConfig : IExtensible
    {

		/// <summary>
		/// Unlike the other members of this class, this one has no descriptive comment. It is a tag
		/// 1 varint, written even when 0.
		/// </summary>
		private   int _RelicQRLevel;
		[ProtoMember(1, IsRequired = true, Name=@"RelicQRLevel", DataFormat = DataFormat.TwosComplement)]
        public int RelicQRLevel
		{
			get { return _RelicQRLevel; }
			set{ _RelicQRLevel = value; }
		}
		//数量需求
		private   int _NumNeeded;
		[ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = DataFormat.TwosComplement)]
        public int NumNeeded
		{
			get { return _NumNeeded; }
			set{ _NumNeeded = value; }
		}
		//品质需求
		private   int _QualityNeeded;
		[ProtoMember(3, IsRequired = true, Name=@"QualityNeeded", DataFormat = DataFormat.TwosComplement)]
        public int QualityNeeded
		{
			get { return _QualityNeeded; }
			set{ _QualityNeeded = value; }
		}
		//属性倍率
		private   double _AttributeMultiplier;
		[ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = DataFormat.TwosComplement)]
        public double AttributeMultiplier
		{
			get { return _AttributeMultiplier; }
			set{ _AttributeMultiplier = value; }
		}
		/// <summary>
		/// Unknown-field store for this class, created on demand through GetExtensionObject.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
}
