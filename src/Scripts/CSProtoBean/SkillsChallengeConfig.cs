/*
 * Declares a protobuf-net contract with no members of its own. Every field read from a stream
 * therefore ends up in the extension object and is written back unchanged.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SkillsChallengeConfig")]
	public class SkillsChallengeConfig : global::ProtoBuf.IExtensible
	{
		  private global::ProtoBuf.IExtension extensionObject;

		
		
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
