/*
 * Describes the visual setup of one skill as a protobuf-net contract: action and hit particle
 * strings, two integers named Orbs and OrbsHitSocket, a motion given as initial velocity,
 * acceleration and maximum velocity, and a camera shake flag with time and pixel delta. Eleven
 * properties map to tags 1 to 11 in declaration order. The class enforces neither that the initial
 * velocity stays under the maximum nor any link between the shake flag and its time and pixels.
 * Unknown fields land in the extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SkillParticlesConfig")]
	public class SkillParticlesConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  /// <summary>
		  /// Each particle field is a single string, and nothing here splits it.
		  /// </summary>
		  private string _ActionParticles;
		  private string _HitParticles;
		  private int _Orbs;
		  private int _OrbsHitSocket;
		  private float _InitVelocity;
		  /// <summary>
		  /// The lower-case name is used as given, in the wire Name too, and the tag is 7.
		  /// </summary>
		  private float _acceleration;
		  private float _MaxVelocity;
		  /// <summary>
		  /// This bool is carried on tag 9. ShakeTime and ShakePixelDelta are still kept and
		  /// written whether it is true or false.
		  /// </summary>
		  private bool _CameraShake;
		  private float _ShakeTime;
		  private int _ShakePixelDelta;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ActionParticles", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string ActionParticles
			{
				get { return _ActionParticles; }
				set { _ActionParticles = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HitParticles", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string HitParticles
			{
				get { return _HitParticles; }
				set { _HitParticles = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Orbs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Orbs
			{
				get { return _Orbs; }
				set { _Orbs = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"OrbsHitSocket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int OrbsHitSocket
			{
				get { return _OrbsHitSocket; }
				set { _OrbsHitSocket = value; }
			}
			/// <summary>
			/// The three motion floats are each four fixed bytes on tags 6 to 8. The serializer
			/// writes them even when they are 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"InitVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float InitVelocity
			{
				get { return _InitVelocity; }
				set { _InitVelocity = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"acceleration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float acceleration
			{
				get { return _acceleration; }
				set { _acceleration = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MaxVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float MaxVelocity
			{
				get { return _MaxVelocity; }
				set { _MaxVelocity = value; }
			}
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CameraShake", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool CameraShake
			{
				get { return _CameraShake; }
				set { _CameraShake = value; }
			}
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ShakeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float ShakeTime
			{
				get { return _ShakeTime; }
				set { _ShakeTime = value; }
			}
			/// <summary>
			/// Written as a varint on tag 11. A negative value would take ten bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ShakePixelDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ShakePixelDelta
			{
				get { return _ShakePixelDelta; }
				set { _ShakePixelDelta = value; }
			}
			/// <summary>
			/// Lets protobuf-net reach the extension store, creating it only when createIfMissing
			/// is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
