/*
 * Defines a protobuf-net request message of nine strings under tags 1 to 9, from openid to
 * orderNo, all marked required and all in the Default string format. The fields have no
 * initializer, so each starts as null until its property is assigned. amt and zoneid are strings
 * here, not numbers, so whatever reads them must parse them itself. Tags the contract does not
 * declare are kept in extensionObject and written back on the next send.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YYBPayRequestProto")]
	public class YYBPayRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// There is no initializer, unlike the string fields of other messages that default to "", so
    /// an unset field reads as null.
    /// </summary>
    private string _openid;
    private string _openkey;
    private string _paytoken;
    private string _pf;
    private string _pfkey;
    /// <summary>
    /// amt is carried as text; nothing here checks that it holds a number.
    /// </summary>
    private string _amt;
    private string _zoneid;
    private string _platform;
    private string _orderNo;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the unknown-field store, creating it only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Default is the string format protobuf-net uses; it writes the text as length-prefixed UTF-8
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string openid
  {
    get { return _openid; }
    set { _openid = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"openkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string openkey
  {
    get { return _openkey; }
    set { _openkey = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"paytoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string paytoken
  {
    get { return _paytoken; }
    set { _paytoken = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string pf
  {
    get { return _pf; }
    set { _pf = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pfkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string pfkey
  {
    get { return _pfkey; }
    set { _pfkey = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amt", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string amt
  {
    get { return _amt; }
    set { _amt = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string zoneid
  {
    get { return _zoneid; }
    set { _zoneid = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string platform
  {
    get { return _platform; }
    set { _platform = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"orderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string orderNo
  {
    get { return _orderNo; }
    set { _orderNo = value; }
  }
}

}
