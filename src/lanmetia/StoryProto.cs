/*
 * Holds an ordered list of strings under repeated field 1. Each string is written as a separate
 * 0x0A-tagged length-delimited entry, and reading appends them in stream order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryProto")]
	public class StoryProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Never null; an empty story encodes as zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _words = new global::System.Collections.Generic.List<string>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> words
  {
    get { return _words; }
  }
}

}
