/*
 * Describes one entry with an ID, a name and prefab name, float scale, hp and damage values, and
 * an integer time before attacking, as a protobuf-net contract on tags 1 to 7. Floats go out as
 * four fixed bytes and integers as varints. Unknown tags are held in the extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SkillsChallengeMConfig")]
	public class SkillsChallengeMConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  private string _Name;
		  private string _PrefabName;
		  /// <summary>
		  /// Hp and Damage are floats, so fractional values survive serialization. The class sets
		  /// no lower bound on any of these three.
		  /// </summary>
		  private float _ScaleRate;
		  private float _Hp;
		  private float _Damage;
		  /// <summary>
		  /// Unlike the float fields beside it, this is an integer, so any fraction must be dropped
		  /// before it is set.
		  /// </summary>
		  private int _BeforeAttackTime;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			/// <summary>
			/// The prefab name is carried as plain text on tag 3 and is not checked here.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string PrefabName
			{
				get { return _PrefabName; }
				set { _PrefabName = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ScaleRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float ScaleRate
			{
				get { return _ScaleRate; }
				set { _ScaleRate = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float Hp
			{
				get { return _Hp; }
				set { _Hp = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float Damage
			{
				get { return _Damage; }
				set { _Damage = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BeforeAttackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int BeforeAttackTime
			{
				get { return _BeforeAttackTime; }
				set { _BeforeAttackTime = value; }
			}
			/// <summary>
			/// Returns the extension store through protobuf-net's helper, which fills the ref field
			/// on first use.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
