/*
 * Root protobuf message: one repeated field 1 of SKILL_PARTICLE entries, so a whole set of skill
 * configurations decodes into ParticleList. Nothing here checks ID uniqueness, so duplicates load
 * as separate entries.
 */
namespace SkillParticleProto
{
	[System.Serializable, ProtoBuf.ProtoContract(Name = "SKILL_PARTICLES")]
	public class SKILL_PARTICLES : ProtoBuf.IExtensible
	{
		private readonly System.Collections.Generic.List<SKILL_PARTICLE> _ParticleList = new System.Collections.Generic.List<SKILL_PARTICLE>();

		private ProtoBuf.IExtension extensionObject;

		public SKILL_PARTICLES()
		{
		}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoBuf.ProtoMember(1, Name = "ParticleList", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<SKILL_PARTICLE> ParticleList
		{
			get
			{
				return _ParticleList;
			}
		}
	}
}
