/*
 * Holds one VIP tier's settings as a protobuf-net message with twenty-two scalar properties,
 * tagged 1 to 22 for the wire. Each property simply passes through to its private backing field.
 * Serialization reads and writes only the properties, through their ProtoMember numbers. So the
 * field numbers, not the names or the declaration order, decide compatibility with data already
 * stored or sent. Fields met while reading that match no member are parked in the extension
 * object, so they are written back out again.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="VipConfig")]
	[global::System.Serializable]
	public class VipConfig : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Backing fields carry no logic of their own, and the setters below do no validation, so
		/// any int or float, negatives included, is stored exactly as given.
		/// </summary>
		private int _VipLevel;
		private int _VipExp;
		private string _Description;
		private int _RuleForceUpgradeTimes;
		private float _StoneRefineCriticalRate;
		private int _BuyRebornStoneTimes;
		private int _BuyArenaTimes;
		private int _BuyStaminaTimes;
		private int _BuySingleBossTimes;
		private int _BuyGoblinsTreasuresTimes;
		private int _BuySecretPlaceTimes;
		private int _BuyGriftTimes;
		private int _BuyMineTimes;
		private int _PaiedSmashPotTimes;
		private float _goldDropRateUp;
		private float _expDropRateUp;
		private float _MFUp;
		private int _MyateryStoneBagCapacity;
		private int _WishTimes;
		private int _BuyDiceTimes;
		private int _BuyControlledDiceTimes;
		private int _BuyPeakArenaTimes;
		
		/// <summary>
		/// IsRequired makes protobuf-net write this member even when it holds the default 0, which
		/// it would otherwise omit. TwosComplement is a plain varint, so VipLevel 5 goes out as key
		/// byte 8, that is (1 &lt;&lt; 3) | 0, then byte 5. Any negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLevel
		{
			get {return _VipLevel;}
			set
			{
				_VipLevel = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="VipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipExp
		{
			get {return _VipExp;}
			set
			{
				_VipExp = value;
			}
		}
		
		/// <summary>
		/// A string uses wire type 2, length-prefixed, so this member's key byte is (3 &lt;&lt; 3)
		/// | 2 = 26, followed by the UTF-8 byte count and then the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get {return _Description;}
			set
			{
				_Description = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="RuleForceUpgradeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RuleForceUpgradeTimes
		{
			get {return _RuleForceUpgradeTimes;}
			set
			{
				_RuleForceUpgradeTimes = value;
			}
		}
		
		/// <summary>
		/// FixedSize is the only encoding protobuf-net uses for float: four bytes after key (5
		/// &lt;&lt; 3) | 5 = 45, whatever the value. Changing this property to int would switch it
		/// to varint and break reading of data already written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="StoneRefineCriticalRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float StoneRefineCriticalRate
		{
			get {return _StoneRefineCriticalRate;}
			set
			{
				_StoneRefineCriticalRate = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="BuyRebornStoneTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyRebornStoneTimes
		{
			get {return _BuyRebornStoneTimes;}
			set
			{
				_BuyRebornStoneTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="BuyArenaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyArenaTimes
		{
			get {return _BuyArenaTimes;}
			set
			{
				_BuyArenaTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="BuyStaminaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyStaminaTimes
		{
			get {return _BuyStaminaTimes;}
			set
			{
				_BuyStaminaTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="BuySingleBossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuySingleBossTimes
		{
			get {return _BuySingleBossTimes;}
			set
			{
				_BuySingleBossTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="BuyGoblinsTreasuresTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyGoblinsTreasuresTimes
		{
			get {return _BuyGoblinsTreasuresTimes;}
			set
			{
				_BuyGoblinsTreasuresTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="BuySecretPlaceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuySecretPlaceTimes
		{
			get {return _BuySecretPlaceTimes;}
			set
			{
				_BuySecretPlaceTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="BuyGriftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyGriftTimes
		{
			get {return _BuyGriftTimes;}
			set
			{
				_BuyGriftTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="BuyMineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyMineTimes
		{
			get {return _BuyMineTimes;}
			set
			{
				_BuyMineTimes = value;
			}
		}
		
		/// <summary>
		/// A new member needs a tag number not used here, so 23 or above, to keep existing data
		/// readable.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="PaiedSmashPotTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PaiedSmashPotTimes
		{
			get {return _PaiedSmashPotTimes;}
			set
			{
				_PaiedSmashPotTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="goldDropRateUp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float goldDropRateUp
		{
			get {return _goldDropRateUp;}
			set
			{
				_goldDropRateUp = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="expDropRateUp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float expDropRateUp
		{
			get {return _expDropRateUp;}
			set
			{
				_expDropRateUp = value;
			}
		}
		
		/// <summary>
		/// At tag 17 the key (17 &lt;&lt; 3) | 5 = 141 no longer fits in seven bits, so it takes
		/// two varint bytes before the four float bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="MFUp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float MFUp
		{
			get {return _MFUp;}
			set
			{
				_MFUp = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="MyateryStoneBagCapacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MyateryStoneBagCapacity
		{
			get {return _MyateryStoneBagCapacity;}
			set
			{
				_MyateryStoneBagCapacity = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="WishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WishTimes
		{
			get {return _WishTimes;}
			set
			{
				_WishTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="BuyDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyDiceTimes
		{
			get {return _BuyDiceTimes;}
			set
			{
				_BuyDiceTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="BuyControlledDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyControlledDiceTimes
		{
			get {return _BuyControlledDiceTimes;}
			set
			{
				_BuyControlledDiceTimes = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="BuyPeakArenaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyPeakArenaTimes
		{
			get {return _BuyPeakArenaTimes;}
			set
			{
				_BuyPeakArenaTimes = value;
			}
		}
		
		/// <summary>
		/// Lazily filled store for fields whose numbers match no ProtoMember here. It stays null
		/// until protobuf-net meets such a field or a caller asks with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through IExtensible. The library helper
		/// creates the extension object on demand and works on this field by reference.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
