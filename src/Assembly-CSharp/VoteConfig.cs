/*
 * Declares a protobuf-net message with no members of its own, so any fields read into it are kept
 * only in the extension object.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="VoteConfig")]
	[global::System.Serializable]
	public class VoteConfig : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
