/*
 * Defines a protobuf-net message with a required integer at tag 1, an optional nested
 * BeliefGoResultProto at tag 2 and a repeated ItemProto list at tag 3. Fields the contract doesn't
 * declare go into the extension object, so they survive a read and re-write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefFigheEndResponseProto")]
	public class BeliefFigheEndResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private BeliefGoResultProto _stepInBlock = null;
    /// <summary>
    /// Readonly and exposed without a setter, so deserialization appends parsed items to this same
    /// list. It is never null, and a message with no tag 3 leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Optional with a null default, so nothing is written at tag 2 while it is unset.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stepInBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BeliefGoResultProto stepInBlock
  {
    get { return _stepInBlock; }
    set { _stepInBlock = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
}

}
