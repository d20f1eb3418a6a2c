/*
 * Packages a receipt check as a protobuf message: a required integer type plus three optional
 * strings, receipt, signature and publicKey_base64.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiptValidatingProto")]
	public class ReceiptValidatingProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    private string _receipt = "";
    private string _signature = "";
    private string _publicKey_base64 = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Each optional string defaults to "": protobuf-net skips writing it when empty, so a receiver
  /// cannot tell an empty value from one never set.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string receipt
  {
    get { return _receipt; }
    set { _receipt = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string signature
  {
    get { return _signature; }
    set { _signature = value; }
  }
  /// <summary>
  /// Carried as a length-prefixed UTF-8 string under key 0x22; this class does not decode or check
  /// its contents.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"publicKey_base64", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string publicKey_base64
  {
    get { return _publicKey_base64; }
    set { _publicKey_base64 = value; }
  }
}

}
