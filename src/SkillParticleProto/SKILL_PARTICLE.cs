/*
 * Protobuf message for one skill's visual setup, keyed by ID. It holds two lists of PARTICLE_DATA,
 * a list of HIT_POINT groups, an optional single PARTICLE_DATA for Orbs with its hit socket name,
 * three float motion values and camera shake settings. The list members are read-only getters over
 * lists built at construction, so deserialization appends to them and callers must modify them
 * rather than replace them. Orbs defaults to null and is written only when set, as an embedded
 * message. Each nested message keeps its own extension object for unknown fields.
 */
namespace SkillParticleProto
{
	[System.Serializable, ProtoBuf.ProtoContract(Name = "SKILL_PARTICLE")]
	public class SKILL_PARTICLE : ProtoBuf.IExtensible
	{
		private int _ID;

		/// <summary>
		/// Created once and never reassigned. Clearing or adding here changes what the next
		/// serialization writes.
		/// </summary>
		private readonly System.Collections.Generic.List<PARTICLE_DATA> _ActionParticleList = new System.Collections.Generic.List<PARTICLE_DATA>();

		private readonly System.Collections.Generic.List<PARTICLE_DATA> _HitParticleList = new System.Collections.Generic.List<PARTICLE_DATA>();

		/// <summary>
		/// Each HIT_POINT wraps one int list, so this is a list of integer lists, which a single
		/// repeated field cannot express.
		/// </summary>
		private readonly System.Collections.Generic.List<HIT_POINT> _HitPointList = new System.Collections.Generic.List<HIT_POINT>();

		/// <summary>
		/// Null unless a value was assigned or field 5 was present in the data, so readers must
		/// null-check before using it.
		/// </summary>
		private PARTICLE_DATA _Orbs;

		private string _OrbsHitSocket = string.Empty;

		private float _InitVelocity;

		private float _Acceleration;

		private float _MaxVelocity;

		private bool _cameraShake;

		private float _cameraShakeTime;

		private int _cameraShakePixelDelta;

		private ProtoBuf.IExtension extensionObject;

		public SKILL_PARTICLE()
		{
		}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// TwosComplement is a plain varint: small non-negative IDs take one or two bytes, while a
		/// negative ID takes ten.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoBuf.ProtoMember(2, Name = "ActionParticleList", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<PARTICLE_DATA> ActionParticleList
		{
			get
			{
				return _ActionParticleList;
			}
		}

		[ProtoBuf.ProtoMember(3, Name = "HitParticleList", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<PARTICLE_DATA> HitParticleList
		{
			get
			{
				return _HitParticleList;
			}
		}

		[ProtoBuf.ProtoMember(4, Name = "HitPointList", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<HIT_POINT> HitPointList
		{
			get
			{
				return _HitPointList;
			}
		}

		[ProtoBuf.ProtoMember(5, IsRequired = false, Name = "Orbs", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
		public PARTICLE_DATA Orbs
		{
			get { return _Orbs; }
			set { _Orbs = value; }
		}

		[ProtoBuf.ProtoMember(6, IsRequired = false, Name = "OrbsHitSocket", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string OrbsHitSocket
		{
			get { return _OrbsHitSocket; }
			set { _OrbsHitSocket = value; }
		}

		[ProtoBuf.ProtoMember(7, IsRequired = false, Name = "InitVelocity", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float InitVelocity
		{
			get { return _InitVelocity; }
			set { _InitVelocity = value; }
		}

		[ProtoBuf.ProtoMember(8, IsRequired = false, Name = "Acceleration", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float Acceleration
		{
			get { return _Acceleration; }
			set { _Acceleration = value; }
		}

		[ProtoBuf.ProtoMember(9, IsRequired = false, Name = "MaxVelocity", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float MaxVelocity
		{
			get { return _MaxVelocity; }
			set { _MaxVelocity = value; }
		}

		[ProtoBuf.ProtoMember(10, IsRequired = false, Name = "cameraShake", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(false)]
		public bool cameraShake
		{
			get { return _cameraShake; }
			set { _cameraShake = value; }
		}

		[ProtoBuf.ProtoMember(11, IsRequired = false, Name = "cameraShakeTime", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
		public float cameraShakeTime
		{
			get { return _cameraShakeTime; }
			set { _cameraShakeTime = value; }
		}

		/// <summary>
		/// FixedSize makes this int a 4-byte fixed field whatever its magnitude, unlike the varint
		/// used for ID.
		/// </summary>
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name = "cameraShakePixelDelta", DataFormat = ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(0)]
		public int cameraShakePixelDelta
		{
			get { return _cameraShakePixelDelta; }
			set { _cameraShakePixelDelta = value; }
		}
	}
}
