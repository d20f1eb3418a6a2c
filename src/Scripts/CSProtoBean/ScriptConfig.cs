/*
 * Pairs an integer ID with a description string as a protobuf-net contract on tags 1 and 2,
 * keeping any unknown fields in the extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"ScriptConfig")]
	public class ScriptConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  private string _Description;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			/// <summary>
			/// Strings travel length-prefixed as UTF-8. The class sets no limit or check on the
			/// text.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Description
			{
				get { return _Description; }
				set { _Description = value; }
			}
			/// <summary>
			/// Gives protobuf-net the extension store, created lazily when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
