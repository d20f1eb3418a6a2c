/*
 * Protobuf message holding one repeated signed integer, HitPint, as field 1 in varint form. The
 * list is created once and only exposed through a getter, so protobuf-net appends decoded values
 * into it and callers edit it in place.
 */
namespace SkillParticleProto
{
	[System.Serializable, ProtoBuf.ProtoContract(Name = "HIT_POINT")]
	public class HIT_POINT : ProtoBuf.IExtensible
	{
		private readonly System.Collections.Generic.List<int> _HitPint = new System.Collections.Generic.List<int>();

		private ProtoBuf.IExtension extensionObject;

		public HIT_POINT()
		{
		}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoBuf.ProtoMember(1, Name = "HitPint", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> HitPint
		{
			get
			{
				return _HitPint;
			}
		}
	}
}
