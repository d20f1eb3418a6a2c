/*
 * Declares protobuf-net message contracts for weapons, their enchantments, weapon ability totals
 * and cards, which protobuf-net turns to and from protocol buffer bytes by tag number. Each class
 * holds private fields behind get/set properties, and its collection members are get-only lists
 * created once in the field initializer. The messages nest: WeaponsProto carries a list of
 * WeaponProto, WeaponProto and the enchant refresh and change messages carry WeaponEnchantProto,
 * and WeaponsProto holds a WeaponAbilityProto. Every class implements IExtensible and keeps an
 * extension object, so fields with tags it does not declare are kept instead of dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	/// <summary>
	/// WeaponProto holds one weapon's state. On the wire only the tag numbers matter, so the Name
	/// values and C# member names can be renamed without breaking stored or sent data, but changing
	/// a tag or its DataFormat would. The tags used here are 1 to 5 and 11 to 37, with 26 for the
	/// enchant list, so a new member needs a number outside those.
	/// </summary>
	[ProtoContract(Name = "WeaponProto")]
	[Serializable]
	public class WeaponProto : IExtensible
	{
		private int _id;

		private int _lv;

		private bool _equipped;

		private int _rank;

		private int _raise;

		private int _inlay1;

		private int _inlay2;

		private int _inlay3;

		private int _inlay4;

		private int _inlay5;

		private int _inlay6;

		private long _hp;

		private long _clickDamage;

		private long _reduceDamage;

		private long _secondDamage;

		private long _recoverHp;

		private long _CriX;

		private long _CriDamage;

		private long _blockX;

		private long _blockDamage;

		private AlchemyAttributeProto _alchemyAttribute;

		private int _awakeLevel;

		private string _hpBig = string.Empty;

		private string _clickDamageBig = string.Empty;

		private string _reduceDamageBig = string.Empty;

		private string _secondDamageBig = string.Empty;

		private string _recoverHpBig = string.Empty;

		private string _CriXBig = string.Empty;

		private string _CriDamageBig = string.Empty;

		private string _blockXBig = string.Empty;

		private string _blockDamageBig = string.Empty;

		/// <summary>
		/// Created here and never reassigned, so the enchant property never returns null; code that
		/// needs an empty set must clear this list, since there is no setter to replace it.
		/// </summary>
		private readonly List<WeaponEnchantProto> _enchant = new List<WeaponEnchantProto>();

		/// <summary>
		/// Holds the data of fields whose tags this class does not declare; it stays null until
		/// GetExtensionObject is called with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// IsRequired makes protobuf-net write this field on every serialization, even when it is
		/// 0; id, lv and equipped are the only members of this class marked that way.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "id")]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "lv")]
		public int lv
		{
			get
			{
				return _lv;
			}
			set
			{
				_lv = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "equipped")]
		public bool equipped
		{
			get
			{
				return _equipped;
			}
			set
			{
				_equipped = value;
			}
		}

		/// <summary>
		/// For optional members the DefaultValue must match the field's start value: protobuf-net
		/// skips writing a member whose value equals its DefaultValue, and when tag 4 is absent on
		/// reading the field keeps its start value of 0. Example: rank set to 0 produces no bytes
		/// for tag 4, and reading that message gives 0 back.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "rank")]
		public int rank
		{
			get
			{
				return _rank;
			}
			set
			{
				_rank = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "raise")]
		[DefaultValue(0)]
		public int raise
		{
			get
			{
				return _raise;
			}
			set
			{
				_raise = value;
			}
		}

		/// <summary>
		/// The six inlay members use consecutive tags 11 to 16, and each is written only when it is
		/// non-zero.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(11, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay1")]
		public int inlay1
		{
			get
			{
				return _inlay1;
			}
			set
			{
				_inlay1 = value;
			}
		}

		[ProtoMember(12, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay2")]
		[DefaultValue(0)]
		public int inlay2
		{
			get
			{
				return _inlay2;
			}
			set
			{
				_inlay2 = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(13, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay3")]
		public int inlay3
		{
			get
			{
				return _inlay3;
			}
			set
			{
				_inlay3 = value;
			}
		}

		[ProtoMember(14, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay4")]
		[DefaultValue(0)]
		public int inlay4
		{
			get
			{
				return _inlay4;
			}
			set
			{
				_inlay4 = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(15, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay5")]
		public int inlay5
		{
			get
			{
				return _inlay5;
			}
			set
			{
				_inlay5 = value;
			}
		}

		[ProtoMember(16, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "inlay6")]
		[DefaultValue(0)]
		public int inlay6
		{
			get
			{
				return _inlay6;
			}
			set
			{
				_inlay6 = value;
			}
		}

		/// <summary>
		/// hp through blockDamage are 64-bit values written as varints under TwosComplement, so a
		/// value from 1 to 127 takes one byte after the tag while any negative value takes ten.
		/// </summary>
		[ProtoMember(17, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "hp")]
		[DefaultValue(0L)]
		public long hp
		{
			get
			{
				return _hp;
			}
			set
			{
				_hp = value;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(18, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "clickDamage")]
		public long clickDamage
		{
			get
			{
				return _clickDamage;
			}
			set
			{
				_clickDamage = value;
			}
		}

		[ProtoMember(19, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "reduceDamage")]
		[DefaultValue(0L)]
		public long reduceDamage
		{
			get
			{
				return _reduceDamage;
			}
			set
			{
				_reduceDamage = value;
			}
		}

		[ProtoMember(20, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "secondDamage")]
		[DefaultValue(0L)]
		public long secondDamage
		{
			get
			{
				return _secondDamage;
			}
			set
			{
				_secondDamage = value;
			}
		}

		[ProtoMember(21, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "recoverHp")]
		[DefaultValue(0L)]
		public long recoverHp
		{
			get
			{
				return _recoverHp;
			}
			set
			{
				_recoverHp = value;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(22, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "CriX")]
		public long CriX
		{
			get
			{
				return _CriX;
			}
			set
			{
				_CriX = value;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(23, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "CriDamage")]
		public long CriDamage
		{
			get
			{
				return _CriDamage;
			}
			set
			{
				_CriDamage = value;
			}
		}

		[ProtoMember(24, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "blockX")]
		[DefaultValue(0L)]
		public long blockX
		{
			get
			{
				return _blockX;
			}
			set
			{
				_blockX = value;
			}
		}

		[ProtoMember(25, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "blockDamage")]
		[DefaultValue(0L)]
		public long blockDamage
		{
			get
			{
				return _blockDamage;
			}
			set
			{
				_blockDamage = value;
			}
		}

		/// <summary>
		/// alchemyAttribute is a nested message; with DefaultValue(null) it is left out when null.
		/// After reading a message without tag 27 it stays null, so code that reads it must check
		/// for null first.
		/// </summary>
		[ProtoMember(27, DataFormat = DataFormat.Default, IsRequired = false, Name = "alchemyAttribute")]
		[DefaultValue(null)]
		public AlchemyAttributeProto alchemyAttribute
		{
			get
			{
				return _alchemyAttribute;
			}
			set
			{
				_alchemyAttribute = value;
			}
		}

		/// <summary>
		/// awakeLevel uses tag 28 even though it is declared after tag 27; the order of declaration
		/// has no effect on the tag.
		/// </summary>
		[ProtoMember(28, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "awakeLevel")]
		[DefaultValue(0)]
		public int awakeLevel
		{
			get
			{
				return _awakeLevel;
			}
			set
			{
				_awakeLevel = value;
			}
		}

		/// <summary>
		/// Each string ending in Big matches one of the long stats above by name (hpBig with hp,
		/// and so on) and travels under its own tag, 29 to 37. The code keeps no link between the
		/// pair, so setting one never updates the other. The field starts as string.Empty, matching
		/// DefaultValue(""), so an empty string is not written.
		/// </summary>
		[ProtoMember(29, DataFormat = DataFormat.Default, IsRequired = false, Name = "hpBig")]
		[DefaultValue("")]
		public string hpBig
		{
			get
			{
				return _hpBig;
			}
			set
			{
				_hpBig = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(30, DataFormat = DataFormat.Default, IsRequired = false, Name = "clickDamageBig")]
		public string clickDamageBig
		{
			get
			{
				return _clickDamageBig;
			}
			set
			{
				_clickDamageBig = value;
			}
		}

		[ProtoMember(31, DataFormat = DataFormat.Default, IsRequired = false, Name = "reduceDamageBig")]
		[DefaultValue("")]
		public string reduceDamageBig
		{
			get
			{
				return _reduceDamageBig;
			}
			set
			{
				_reduceDamageBig = value;
			}
		}

		[ProtoMember(32, DataFormat = DataFormat.Default, IsRequired = false, Name = "secondDamageBig")]
		[DefaultValue("")]
		public string secondDamageBig
		{
			get
			{
				return _secondDamageBig;
			}
			set
			{
				_secondDamageBig = value;
			}
		}

		[ProtoMember(33, DataFormat = DataFormat.Default, IsRequired = false, Name = "recoverHpBig")]
		[DefaultValue("")]
		public string recoverHpBig
		{
			get
			{
				return _recoverHpBig;
			}
			set
			{
				_recoverHpBig = value;
			}
		}

		[ProtoMember(34, DataFormat = DataFormat.Default, IsRequired = false, Name = "CriXBig")]
		[DefaultValue("")]
		public string CriXBig
		{
			get
			{
				return _CriXBig;
			}
			set
			{
				_CriXBig = value;
			}
		}

		[ProtoMember(35, DataFormat = DataFormat.Default, IsRequired = false, Name = "CriDamageBig")]
		[DefaultValue("")]
		public string CriDamageBig
		{
			get
			{
				return _CriDamageBig;
			}
			set
			{
				_CriDamageBig = value;
			}
		}

		[ProtoMember(36, DataFormat = DataFormat.Default, IsRequired = false, Name = "blockXBig")]
		[DefaultValue("")]
		public string blockXBig
		{
			get
			{
				return _blockXBig;
			}
			set
			{
				_blockXBig = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(37, DataFormat = DataFormat.Default, IsRequired = false, Name = "blockDamageBig")]
		public string blockDamageBig
		{
			get
			{
				return _blockDamageBig;
			}
			set
			{
				_blockDamageBig = value;
			}
		}

		/// <summary>
		/// enchant has no setter. protobuf-net adds each decoded WeaponEnchantProto to this
		/// existing list, so deserializing into an object that already holds entries appends to
		/// them instead of replacing them. An empty list writes nothing for tag 26, and reading
		/// such a message leaves the list empty, never null.
		/// </summary>
		[ProtoMember(26, DataFormat = DataFormat.Default, Name = "enchant")]
		public List<WeaponEnchantProto> enchant
		{
			get
			{
				return _enchant;
			}
		}

		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls to store and fetch undeclared
		/// fields. Extensible.GetExtensionObject creates the extension in extensionObject only when
		/// createIfMissing is true; otherwise it returns what is held, which may be null. The kept
		/// fields are written again on serialization, so a message carrying extra tags survives a
		/// round trip through this class.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// WeaponEnchantProto is a single enchantment entry, used by WeaponProto.enchant and by the
	/// refresh and change messages below. All three of its members are required, so each is written
	/// every time, including zeros.
	/// </summary>
	[ProtoContract(Name = "WeaponEnchantProto")]
	[Serializable]
	public class WeaponEnchantProto : IExtensible
	{
		private int _id;

		private int _type;

		private float _value;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "id")]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "type")]
		public int type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// FixedSize stores the float as four fixed bytes, the usual protobuf float encoding, so
		/// every value costs the same size whatever its magnitude; 0.5f, for example, is written
		/// exactly as four bytes.
		/// </summary>
		[ProtoMember(3, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "value")]
		public float value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries weaponId and id, both required, plus an optional type that is omitted when 0.
	/// weaponId is tag 1 here but tag 2 or 3 in the other enchant messages of this file, so tag
	/// numbers must not be copied between these classes.
	/// </summary>
	[ProtoContract(Name = "WeaponEnchantRefreshRequestProto")]
	[Serializable]
	public class WeaponEnchantRefreshRequestProto : IExtensible
	{
		private int _weaponId;

		private int _id;

		private int _type;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "weaponId")]
		public int weaponId
		{
			get
			{
				return _weaponId;
			}
			set
			{
				_weaponId = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "id")]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "type")]
		public int type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// result is required at tag 1 and weaponId optional at tag 2. The enchant list at tag 3
	/// follows the same append-on-read rule as WeaponProto.enchant. WeaponEnchantRefreshProto
	/// carries a single curEnchant instead; this class carries a whole list.
	/// </summary>
	[ProtoContract(Name = "WeaponEnchantAllRefreshProto")]
	[Serializable]
	public class WeaponEnchantAllRefreshProto : IExtensible
	{
		private int _result;

		private int _weaponId;

		private IExtension extensionObject;

		private readonly List<WeaponEnchantProto> _enchant = new List<WeaponEnchantProto>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "result")]
		public int result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "weaponId")]
		public int weaponId
		{
			get
			{
				return _weaponId;
			}
			set
			{
				_weaponId = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "enchant")]
		public List<WeaponEnchantProto> enchant
		{
			get
			{
				return _enchant;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// result is required at tag 1, while curEnchant is a nested WeaponEnchantProto that is left
	/// out when null. Code reading this message must therefore handle a null curEnchant even when
	/// result is present. weaponId here sits at tag 3.
	/// </summary>
	[ProtoContract(Name = "WeaponEnchantRefreshProto")]
	[Serializable]
	public class WeaponEnchantRefreshProto : IExtensible
	{
		private int _result;

		private WeaponEnchantProto _curEnchant;

		private int _weaponId;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "result")]
		public int result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = false, Name = "curEnchant")]
		public WeaponEnchantProto curEnchant
		{
			get
			{
				return _curEnchant;
			}
			set
			{
				_curEnchant = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "weaponId")]
		public int weaponId
		{
			get
			{
				return _weaponId;
			}
			set
			{
				_weaponId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Pairs a required weaponId with one optional WeaponEnchantProto; when enchantInfo is null
	/// only the weaponId is written.
	/// </summary>
	[ProtoContract(Name = "WeaponEnchantChangeProto")]
	[Serializable]
	public class WeaponEnchantChangeProto : IExtensible
	{
		private int _weaponId;

		private WeaponEnchantProto _enchantInfo;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "weaponId")]
		public int weaponId
		{
			get
			{
				return _weaponId;
			}
			set
			{
				_weaponId = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = false, Name = "enchantInfo")]
		public WeaponEnchantProto enchantInfo
		{
			get
			{
				return _enchantInfo;
			}
			set
			{
				_enchantInfo = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// WeaponsProto gathers a list of weapons with several sets of equipped ids and one ability
	/// block. weapons and retinueEquippedIds are get-only lists that deserialization appends to.
	/// attributeAbility, equippedIdsHangup and equippedIdsPeak are optional and may be null after
	/// reading.
	/// </summary>
	[ProtoContract(Name = "WeaponsProto")]
	[Serializable]
	public class WeaponsProto : IExtensible
	{
		private IntValuesProto _equippedIds;

		private WeaponAbilityProto _attributeAbility;

		private IntValuesProto _equippedIdsHangup;

		private IntValuesProto _equippedIdsPeak;

		private IExtension extensionObject;

		private readonly List<WeaponProto> _weapons = new List<WeaponProto>();

		private readonly List<IntIntProto> _retinueEquippedIds = new List<IntIntProto>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "weapons")]
		public List<WeaponProto> weapons
		{
			get
			{
				return _weapons;
			}
		}

		/// <summary>
		/// equippedIds is marked IsRequired, unlike equippedIdsHangup and equippedIdsPeak, which
		/// have the same type but are optional and skipped when null.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "equippedIds")]
		public IntValuesProto equippedIds
		{
			get
			{
				return _equippedIds;
			}
			set
			{
				_equippedIds = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "retinueEquippedIds")]
		public List<IntIntProto> retinueEquippedIds
		{
			get
			{
				return _retinueEquippedIds;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = false, Name = "attributeAbility")]
		public WeaponAbilityProto attributeAbility
		{
			get
			{
				return _attributeAbility;
			}
			set
			{
				_attributeAbility = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = false, Name = "equippedIdsHangup")]
		public IntValuesProto equippedIdsHangup
		{
			get
			{
				return _equippedIdsHangup;
			}
			set
			{
				_equippedIdsHangup = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(6, DataFormat = DataFormat.Default, IsRequired = false, Name = "equippedIdsPeak")]
		public IntValuesProto equippedIdsPeak
		{
			get
			{
				return _equippedIdsPeak;
			}
			set
			{
				_equippedIdsPeak = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The stats here are 32-bit ints, while the WeaponProto members with similar names are 64-bit
	/// longs. A value above int.MaxValue (2147483647) cannot go into these fields without a cast
	/// that wraps it. Every member is optional with default 0, so an instance whose stats are all 0
	/// writes no fields of its own.
	/// </summary>
	[ProtoContract(Name = "WeaponAbilityProto")]
	[Serializable]
	public class WeaponAbilityProto : IExtensible
	{
		private int _hp;

		private int _damage;

		private int _reduceDamage;

		private int _CriX;

		private int _CriDamage;

		private int _blockX;

		private int _blockDamage;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "hp")]
		[DefaultValue(0)]
		public int hp
		{
			get
			{
				return _hp;
			}
			set
			{
				_hp = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "damage")]
		[DefaultValue(0)]
		public int damage
		{
			get
			{
				return _damage;
			}
			set
			{
				_damage = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "reduceDamage")]
		[DefaultValue(0)]
		public int reduceDamage
		{
			get
			{
				return _reduceDamage;
			}
			set
			{
				_reduceDamage = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "CriX")]
		public int CriX
		{
			get
			{
				return _CriX;
			}
			set
			{
				_CriX = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "CriDamage")]
		[DefaultValue(0)]
		public int CriDamage
		{
			get
			{
				return _CriDamage;
			}
			set
			{
				_CriDamage = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "blockX")]
		[DefaultValue(0)]
		public int blockX
		{
			get
			{
				return _blockX;
			}
			set
			{
				_blockX = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "blockDamage")]
		[DefaultValue(0)]
		public int blockDamage
		{
			get
			{
				return _blockDamage;
			}
			set
			{
				_blockDamage = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Holds only a list of IntIntProto entries under tag 1. With no entries and no extension data,
	/// the message encodes to zero bytes. Like the other lists, it appends on reading.
	/// </summary>
	[ProtoContract(Name = "WeaponAbilityChangeProto")]
	[Serializable]
	public class WeaponAbilityChangeProto : IExtensible
	{
		private IExtension extensionObject;

		private readonly List<IntIntProto> _changes = new List<IntIntProto>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "changes")]
		public List<IntIntProto> changes
		{
			get
			{
				return _changes;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// CardProto describes one card; id at tag 1 is its only required member, and every other
	/// member is skipped when it equals its default of zero. globalId and lockEndTime are 64-bit,
	/// so they can hold values beyond the int range that instId, level and the train counters
	/// cannot.
	/// </summary>
	[ProtoContract(Name = "CardProto")]
	[Serializable]
	public class CardProto : IExtensible
	{
		private int _id;

		private int _instId;

		private long _globalId;

		private int _level;

		private double _experience;

		private int _awakeTime;

		private int _HPTrain;

		private int _ATKTrain;

		private int _DEFTrain;

		private int _MIGTrain;

		private int _AGITrain;

		private long _lockEndTime;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "id")]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "instId")]
		[DefaultValue(0)]
		public int instId
		{
			get
			{
				return _instId;
			}
			set
			{
				_instId = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "globalId")]
		[DefaultValue(0L)]
		public long globalId
		{
			get
			{
				return _globalId;
			}
			set
			{
				_globalId = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "level")]
		public int level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
			}
		}

		/// <summary>
		/// experience is a double with DefaultValue(0.0), so a value of exactly 0.0 is not written,
		/// and a message without tag 5 reads back as 0.0.
		/// </summary>
		[DefaultValue(0.0)]
		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "experience")]
		public double experience
		{
			get
			{
				return _experience;
			}
			set
			{
				_experience = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "awakeTime")]
		[DefaultValue(0)]
		public int awakeTime
		{
			get
			{
				return _awakeTime;
			}
			set
			{
				_awakeTime = value;
			}
		}

		/// <summary>
		/// The five members ending in Train sit at consecutive tags 7 to 11, and each is written
		/// only when it is non-zero.
		/// </summary>
		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "HPTrain")]
		[DefaultValue(0)]
		public int HPTrain
		{
			get
			{
				return _HPTrain;
			}
			set
			{
				_HPTrain = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "ATKTrain")]
		public int ATKTrain
		{
			get
			{
				return _ATKTrain;
			}
			set
			{
				_ATKTrain = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(9, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "DEFTrain")]
		public int DEFTrain
		{
			get
			{
				return _DEFTrain;
			}
			set
			{
				_DEFTrain = value;
			}
		}

		[ProtoMember(10, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "MIGTrain")]
		[DefaultValue(0)]
		public int MIGTrain
		{
			get
			{
				return _MIGTrain;
			}
			set
			{
				_MIGTrain = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(11, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "AGITrain")]
		public int AGITrain
		{
			get
			{
				return _AGITrain;
			}
			set
			{
				_AGITrain = value;
			}
		}

		/// <summary>
		/// lockEndTime is optional with default 0L, so a stored 0 is omitted, and a message without
		/// tag 12 reads back as 0.
		/// </summary>
		[ProtoMember(12, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = "lockEndTime")]
		[DefaultValue(0L)]
		public long lockEndTime
		{
			get
			{
				return _lockEndTime;
			}
			set
			{
				_lockEndTime = value;
			}
		}

		/// <summary>
		/// Same unknown-field hook as the other classes here. It backs onto this instance's own
		/// extensionObject, so unknown fields are kept per card and not shared between instances.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
