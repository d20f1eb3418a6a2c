/*
 * Describes one particle effect entry as a protobuf-net contract: ID, hit point, particle name,
 * delay and duration floats, an integer socket value, offset and rotation strings, and an attach
 * flag. Nine properties map to tags 1 to 9 in order. The class only stores values: it parses
 * neither the offset nor the rotation string and checks no range. Unknown fields are kept in the
 * extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SingleParticleConfig")]
	public class SingleParticleConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  private int _HitPoint;
		  private string _ParticleName;
		  /// <summary>
		  /// Both time fields go on the wire as four-byte floats. This class fixes no unit and does
		  /// not check that either is non-negative.
		  /// </summary>
		  private float _DelayedTime;
		  private float _Duration;
		  /// <summary>
		  /// Stored as an int, not a string, and sent as a varint on tag 6.
		  /// </summary>
		  private int _SocketName;
		  /// <summary>
		  /// Offset and Rotation are kept as raw text. No split into components happens here.
		  /// </summary>
		  private string _Offset;
		  private string _Rotation;
		  /// <summary>
		  /// The bool goes out as a varint of 0 or 1 on tag 9.
		  /// </summary>
		  private bool _Attach;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HitPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int HitPoint
			{
				get { return _HitPoint; }
				set { _HitPoint = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ParticleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string ParticleName
			{
				get { return _ParticleName; }
				set { _ParticleName = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DelayedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float DelayedTime
			{
				get { return _DelayedTime; }
				set { _DelayedTime = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float Duration
			{
				get { return _Duration; }
				set { _Duration = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SocketName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int SocketName
			{
				get { return _SocketName; }
				set { _SocketName = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Offset
			{
				get { return _Offset; }
				set { _Offset = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Rotation
			{
				get { return _Rotation; }
				set { _Rotation = value; }
			}
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Attach", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool Attach
			{
				get { return _Attach; }
				set { _Attach = value; }
			}
			/// <summary>
			/// Returns the store for unrecognised fields, so they survive a read and write round
			/// trip.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
