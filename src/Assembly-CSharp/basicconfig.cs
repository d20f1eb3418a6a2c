/*
 * Defines a protobuf-net message of eight required values, four floats and four ints, each a
 * pass-through property over its backing field. An extension store keeps unknown fields so they
 * are written back on re-serialization.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="basicconfig")]
	[global::System.Serializable]
	public class basicconfig : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// No setter checks ranges, so the rates and multipliers hold whatever float the data
		/// carries.
		/// </summary>
		private int _BaseEffect;
		private float _BaseCriticalRate;
		private float _CriticalMultiplier;
		private int _EffectType1;
		private int _EffectType2;
		private int _EffectType3;
		private float _ExtraBaseProbability;
		private float _OpenProbability;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="BaseEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BaseEffect
		{
			get {return _BaseEffect;}
			set
			{
				_BaseEffect = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="BaseCriticalRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float BaseCriticalRate
		{
			get {return _BaseCriticalRate;}
			set
			{
				_BaseCriticalRate = value;
			}
		}
		
		/// <summary>
		/// Written even when 0 because of IsRequired, and as a float it always takes one key byte
		/// plus four bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="CriticalMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float CriticalMultiplier
		{
			get {return _CriticalMultiplier;}
			set
			{
				_CriticalMultiplier = value;
			}
		}
		
		/// <summary>
		/// The three EffectType members share one shape but are separate tags 4, 5 and 6.
		/// Reordering the properties changes nothing on the wire, but renumbering does.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="EffectType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EffectType1
		{
			get {return _EffectType1;}
			set
			{
				_EffectType1 = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="EffectType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EffectType2
		{
			get {return _EffectType2;}
			set
			{
				_EffectType2 = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="EffectType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EffectType3
		{
			get {return _EffectType3;}
			set
			{
				_EffectType3 = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="ExtraBaseProbability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ExtraBaseProbability
		{
			get {return _ExtraBaseProbability;}
			set
			{
				_ExtraBaseProbability = value;
			}
		}
		
		/// <summary>
		/// Float at tag 8, key byte (8 &lt;&lt; 3) | 5 = 69. The OpenProbability in luckybuffconfig
		/// is an int varint, so the two members are not interchangeable on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="OpenProbability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float OpenProbability
		{
			get {return _OpenProbability;}
			set
			{
				_OpenProbability = value;
			}
		}
		/// <summary>
		/// Holds unknown fields so they survive a read-then-write pass.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
