/*
 * Result message for a card bag purchase, with three required varints under fields 1 to 3 and an
 * optional nested IntValuesProto under field 4. protobuf-net writes the three integers on every
 * call, even at zero, while card appears only when set.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreBuyCardBagResultProto")]
	public class StoreBuyCardBagResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _productId;
    private int _buyNumLeft;
    private IntValuesProto _card = null;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int productId
  {
    get { return _productId; }
    set { _productId = value; }
  }
  /// <summary>
  /// buyNumLeft is written as given; nothing in this class keeps it from going negative.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNumLeft
  {
    get { return _buyNumLeft; }
    set { _buyNumLeft = value; }
  }
  /// <summary>
  /// A null card is left off the wire. When field 4 is absent on read, the property stays null, so
  /// callers must check it before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntValuesProto card
  {
    get { return _card; }
    set { _card = value; }
  }
}

}
