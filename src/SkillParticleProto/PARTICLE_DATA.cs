/*
 * Protobuf message describing one particle effect entry: an effect name, two floats named time and
 * duration, a socket name, a position offset triple, a rotation triple and an attach flag. Each
 * member is optional and carries a DefaultValue equal to its C# field default. protobuf-net
 * therefore skips a field left at that value when writing, and a missing field reads back as that
 * value. Unknown fields are kept in the extension object so they survive a read and write cycle.
 */
namespace SkillParticleProto
{
	[System.Serializable, ProtoBuf.ProtoContract(Name = "PARTICLE_DATA")]
	public class PARTICLE_DATA : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as empty rather than null, matching the DefaultValue of "", so an unset name is
		/// omitted on write instead of needing a null check.
		/// </summary>
		private string _partile = string.Empty;

		/// <summary>
		/// FixedSize floats are written as 4-byte fixed32 fields rather than varints.
		/// </summary>
		private float _time;

		private float _duration;

		private string _socketName = string.Empty;

		private float _offset_x;

		private float _offset_y;

		private float _offset_z;

		private float _rotation_x;

		private float _rotation_y;

		private float _rotation_z;

		/// <summary>
		/// Default format for a bool writes a varint 0 or 1.
		/// </summary>
		private bool _attach;

		private ProtoBuf.IExtension extensionObject;

		public PARTICLE_DATA()
		{
		}

		/// <summary>
		/// protobuf-net calls this to store or fetch fields it does not recognise; with
		/// createIfMissing set the extension object is created on first request.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Tag numbers, not names, identify fields on the wire, so tags 1 to 11 must stay fixed for
		/// existing data to keep loading.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = "partile", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string partile
		{
			get { return _partile; }
			set { _partile = value; }
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false, Name = "time", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float time
		{
			get { return _time; }
			set { _time = value; }
		}

		[ProtoBuf.ProtoMember(3, IsRequired = false, Name = "duration", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = "socketName", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string socketName
		{
			get { return _socketName; }
			set { _socketName = value; }
		}

		[ProtoBuf.ProtoMember(5, IsRequired = false, Name = "offset_x", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float offset_x
		{
			get { return _offset_x; }
			set { _offset_x = value; }
		}

		[ProtoBuf.ProtoMember(6, IsRequired = false, Name = "offset_y", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float offset_y
		{
			get { return _offset_y; }
			set { _offset_y = value; }
		}

		[ProtoBuf.ProtoMember(7, IsRequired = false, Name = "offset_z", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float offset_z
		{
			get { return _offset_z; }
			set { _offset_z = value; }
		}

		/// <summary>
		/// Tags 8 to 10 carry the rotation triple that follows the offset triple at 5 to 7.
		/// </summary>
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name = "offset_x", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float rotation_x
		{
			get { return _rotation_x; }
			set { _rotation_x = value; }
		}

		[ProtoBuf.ProtoMember(9, IsRequired = false, Name = "offset_y", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float rotation_y
		{
			get { return _rotation_y; }
			set { _rotation_y = value; }
		}

		[ProtoBuf.ProtoMember(10, IsRequired = false, Name = "offset_z", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float rotation_z
		{
			get { return _rotation_z; }
			set { _rotation_z = value; }
		}

		[ProtoBuf.ProtoMember(11, IsRequired = false, Name = "attach", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(false)]
		public bool attach
		{
			get { return _attach; }
			set { _attach = value; }
		}
	}
}
