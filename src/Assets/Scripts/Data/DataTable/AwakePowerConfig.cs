/*
 * Holds one row of awake power data as a protocol buffer message with 44 numbered members, each a
 * plain property over a private backing field that protobuf-net reads and writes by tag number.
 * Data enters through the serializer, which fills the properties when deserializing and reads them
 * back when serializing. Nothing in the class computes, checks or converts a value. The members
 * fall into an ID, a name and a description, double-valued bonuses, integer levels and
 * multipliers, integer equipment-type bonuses and skill settings. Any field with a tag not
 * declared here is kept in the extension object instead of being dropped.
 */
namespace m {
	/// <summary>
	/// The contract name is the message name protobuf-net uses for this type, and [Serializable]
	/// also marks the type for .NET runtime serializers. Without ProtoContract, protobuf-net would
	/// not treat the type as a contract through its attribute model.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AwakePowerConfig")]
	public class AwakePowerConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields start at 0, 0.0 or null, and a property keeps that value until the
		/// serializer or a caller assigns it. A never-assigned member therefore reads the same as
		/// one explicitly set to zero.
		/// </summary>
		private int _AwakeID;
		private string _AwakePowerName;
		private string _AwakePowerDes;
		private double _SelfDPSPercentageUp;
		private double _SlefHPPercentageUp;
		private double _SelfHPPSPercentageUp;
		private double _SelfClickDamagePercentageUp;
		private double _SelfDamageReductionPercentageUP;
		private double _SelfCriticalRatePercentageUp;
		private double _SelfCriticalDamagePercentageUp;
		private double _SelfParryRatePercentageUp;
		private double _SelfParryDamagePercentageUp;
		private double _PeakSelfDamagePercentageUp;
		private double _PeakSelfHPPercentageUp;
		private double _PeakARNumUp;
		private double _PeakDRNumUp;
		private double _PeakHRNumUp;
		private double _PeakERNumUp;
		private double _PeakCRNumUp;
		private double _PeakWRNumUp;
		private double _PeakSRNumUp;
		private double _PeakGPNumUp;
		private int _AllLeaderLevel;
		private int _AngelLeaderLevel;
		private int _DevilLeaderLevel;
		private int _HeroLeaderLevel;
		private int _AssistAttackLevel;
		private int _MultiStrikeLevel;
		private int _BlessingLevel;
		private int _ResistanceLevel;
		private int _multiplierForMainSlotRetinue;
		private int _multiplierForSubSlotRetinue;
		private int _multiplierForSoulContractRetinue;
		private int _multiplierForEquippedEquipment;
		private int _multiplierForExlusiveEquipment;
		private int _EquipmentType15PercentageUp;
		private int _EquipmentType109PercentageUp;
		private int _EquipmentType32PercentageUp;
		private int _EquipmentType67PercentageUp;
		private int _EquipmentType84PercentageUp;
		private int _AlternativeActiveSkillID;
		private int _AlternativePeakSkillID;
		private int _PeakBattleSkillRate;
		private int _ActivteSkillDamagePercentageUp;
		/// <summary>
		/// Starts null and is created on demand by GetExtensionObject. protobuf-net stores fields
		/// whose tags are not declared on this class here, so extra fields in the data survive a
		/// read-and-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Tag 1. The number after ProtoMember, not the property name, identifies the value on the
		/// wire, so renumbering or reusing a tag breaks reading data serialized earlier. IsRequired
		/// = true makes the serializer write the value even when it equals the default, for example
		/// an AwakeID of 0. TwosComplement encodes the int as a plain varint, so a negative value
		/// takes ten bytes instead of a short zig-zag form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AwakeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AwakeID
		{
			get { return _AwakeID; }
			set { _AwakeID = value; }
		}
		/// <summary>
		/// Tags 2 and 3 are strings in the Default format, written as length-prefixed UTF-8, and
		/// the class checks neither their length nor whether they are null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AwakePowerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string AwakePowerName
		{
			get { return _AwakePowerName; }
			set { _AwakePowerName = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AwakePowerDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string AwakePowerDes
		{
			get { return _AwakePowerDes; }
			set { _AwakePowerDes = value; }
		}
		/// <summary>
		/// Tags 4 to 12 hold double values that the class stores exactly as given. It neither
		/// scales nor clamps them, so a loaded 15 is returned as 15 and 0.15 as 0.15.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SelfDPSPercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfDPSPercentageUp
		{
			get { return _SelfDPSPercentageUp; }
			set { _SelfDPSPercentageUp = value; }
		}
		/// <summary>
		/// Tag 5. Renaming the property alone would leave the wire format untouched, because the
		/// tag stays 5 whatever the member is called.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SlefHPPercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SlefHPPercentageUp
		{
			get { return _SlefHPPercentageUp; }
			set { _SlefHPPercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SelfHPPSPercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfHPPSPercentageUp
		{
			get { return _SelfHPPSPercentageUp; }
			set { _SelfHPPSPercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SelfClickDamagePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfClickDamagePercentageUp
		{
			get { return _SelfClickDamagePercentageUp; }
			set { _SelfClickDamagePercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"SelfDamageReductionPercentageUP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfDamageReductionPercentageUP
		{
			get { return _SelfDamageReductionPercentageUP; }
			set { _SelfDamageReductionPercentageUP = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"SelfCriticalRatePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfCriticalRatePercentageUp
		{
			get { return _SelfCriticalRatePercentageUp; }
			set { _SelfCriticalRatePercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"SelfCriticalDamagePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfCriticalDamagePercentageUp
		{
			get { return _SelfCriticalDamagePercentageUp; }
			set { _SelfCriticalDamagePercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"SelfParryRatePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfParryRatePercentageUp
		{
			get { return _SelfParryRatePercentageUp; }
			set { _SelfParryRatePercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"SelfParryDamagePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double SelfParryDamagePercentageUp
		{
			get { return _SelfParryDamagePercentageUp; }
			set { _SelfParryDamagePercentageUp = value; }
		}
		/// <summary>
		/// Tags 13 and 14 are further double percentage values, and like tags 4 to 12 they pass
		/// through unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PeakSelfDamagePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakSelfDamagePercentageUp
		{
			get { return _PeakSelfDamagePercentageUp; }
			set { _PeakSelfDamagePercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"PeakSelfHPPercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakSelfHPPercentageUp
		{
			get { return _PeakSelfHPPercentageUp; }
			set { _PeakSelfHPPercentageUp = value; }
		}
		/// <summary>
		/// Tags 15 to 22 form a run of eight doubles with the same Peak…NumUp naming pattern. No
		/// member here relates one of them to another, so each is read on its own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"PeakARNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakARNumUp
		{
			get { return _PeakARNumUp; }
			set { _PeakARNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"PeakDRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakDRNumUp
		{
			get { return _PeakDRNumUp; }
			set { _PeakDRNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"PeakHRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakHRNumUp
		{
			get { return _PeakHRNumUp; }
			set { _PeakHRNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"PeakERNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakERNumUp
		{
			get { return _PeakERNumUp; }
			set { _PeakERNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"PeakCRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakCRNumUp
		{
			get { return _PeakCRNumUp; }
			set { _PeakCRNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"PeakWRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakWRNumUp
		{
			get { return _PeakWRNumUp; }
			set { _PeakWRNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"PeakSRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakSRNumUp
		{
			get { return _PeakSRNumUp; }
			set { _PeakSRNumUp = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"PeakGPNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double PeakGPNumUp
		{
			get { return _PeakGPNumUp; }
			set { _PeakGPNumUp = value; }
		}
		/// <summary>
		/// Tags 23 to 30 switch to int, so these levels hold only whole numbers. Changing any
		/// member's C# type changes how the serializer encodes it, so data written before such a
		/// change would not read back as the same value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"AllLeaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AllLeaderLevel
		{
			get { return _AllLeaderLevel; }
			set { _AllLeaderLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"AngelLeaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AngelLeaderLevel
		{
			get { return _AngelLeaderLevel; }
			set { _AngelLeaderLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"DevilLeaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DevilLeaderLevel
		{
			get { return _DevilLeaderLevel; }
			set { _DevilLeaderLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"HeroLeaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeroLeaderLevel
		{
			get { return _HeroLeaderLevel; }
			set { _HeroLeaderLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"AssistAttackLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AssistAttackLevel
		{
			get { return _AssistAttackLevel; }
			set { _AssistAttackLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"MultiStrikeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MultiStrikeLevel
		{
			get { return _MultiStrikeLevel; }
			set { _MultiStrikeLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"BlessingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BlessingLevel
		{
			get { return _BlessingLevel; }
			set { _BlessingLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"ResistanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ResistanceLevel
		{
			get { return _ResistanceLevel; }
			set { _ResistanceLevel = value; }
		}
		/// <summary>
		/// Tags 31 to 35 are int multipliers that the class never applies itself. A value of 0
		/// reaches callers as 0, and whether that means no effect is decided by the code using it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"multiplierForMainSlotRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiplierForMainSlotRetinue
		{
			get { return _multiplierForMainSlotRetinue; }
			set { _multiplierForMainSlotRetinue = value; }
		}
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"multiplierForSubSlotRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiplierForSubSlotRetinue
		{
			get { return _multiplierForSubSlotRetinue; }
			set { _multiplierForSubSlotRetinue = value; }
		}
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"multiplierForSoulContractRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiplierForSoulContractRetinue
		{
			get { return _multiplierForSoulContractRetinue; }
			set { _multiplierForSoulContractRetinue = value; }
		}
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"multiplierForEquippedEquipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiplierForEquippedEquipment
		{
			get { return _multiplierForEquippedEquipment; }
			set { _multiplierForEquippedEquipment = value; }
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"multiplierForExlusiveEquipment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiplierForExlusiveEquipment
		{
			get { return _multiplierForExlusiveEquipment; }
			set { _multiplierForExlusiveEquipment = value; }
		}
		/// <summary>
		/// Tags 36 to 40 are int percentage values, each with an equipment type number in its name.
		/// Those type numbers do not follow tag order, and only the tag decides where each value
		/// sits in the wire data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"EquipmentType15PercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipmentType15PercentageUp
		{
			get { return _EquipmentType15PercentageUp; }
			set { _EquipmentType15PercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"EquipmentType109PercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipmentType109PercentageUp
		{
			get { return _EquipmentType109PercentageUp; }
			set { _EquipmentType109PercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"EquipmentType32PercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipmentType32PercentageUp
		{
			get { return _EquipmentType32PercentageUp; }
			set { _EquipmentType32PercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"EquipmentType67PercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipmentType67PercentageUp
		{
			get { return _EquipmentType67PercentageUp; }
			set { _EquipmentType67PercentageUp = value; }
		}
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"EquipmentType84PercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipmentType84PercentageUp
		{
			get { return _EquipmentType84PercentageUp; }
			set { _EquipmentType84PercentageUp = value; }
		}
		/// <summary>
		/// Tags 41 and 42 hold skill IDs as ints. The class performs no lookup, so an ID that
		/// matches no skill still loads here without error.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"AlternativeActiveSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AlternativeActiveSkillID
		{
			get { return _AlternativeActiveSkillID; }
			set { _AlternativeActiveSkillID = value; }
		}
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"AlternativePeakSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AlternativePeakSkillID
		{
			get { return _AlternativePeakSkillID; }
			set { _AlternativePeakSkillID = value; }
		}
		/// <summary>
		/// Tag 43 is an int rate with no range enforced, so a value above 100 or below 0 is stored
		/// as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"PeakBattleSkillRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakBattleSkillRate
		{
			get { return _PeakBattleSkillRate; }
			set { _PeakBattleSkillRate = value; }
		}
		/// <summary>
		/// Tag 44 is the highest declared tag. A new member needs an unused number such as 45 so
		/// that existing data keeps its meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"ActivteSkillDamagePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ActivteSkillDamagePercentageUp
		{
			get { return _ActivteSkillDamagePercentageUp; }
			set { _ActivteSkillDamagePercentageUp = value; }
		}
		#region IExtensible
		/// <summary>
		/// Explicit IExtensible implementation called by protobuf-net. It passes the backing field
		/// by ref to Extensible.GetExtensionObject, which creates the object only when
		/// createIfMissing is true and otherwise returns whatever is stored, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
