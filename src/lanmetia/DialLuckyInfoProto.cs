/*
 * A protobuf-net message with required integers at tags 1 and 3 and an optional string between
 * them at tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DialLuckyInfoProto")]
	public class DialLuckyInfoProto : global::ProtoBuf.IExtensible
	{
    private int _needTotalNum;
    /// <summary>
    /// Starts as "" rather than null, so a reader of a message without tag 2 gets an empty string.
    /// </summary>
    private string _luckyPlayerName = "";
    private int _luckyRecharge;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"needTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int needTotalNum
  {
    get { return _needTotalNum; }
    set { _needTotalNum = value; }
  }
  /// <summary>
  /// IsRequired = false together with DefaultValue("") means protobuf-net does not write the name
  /// at all while it is empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luckyPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string luckyPlayerName
  {
    get { return _luckyPlayerName; }
    set { _luckyPlayerName = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"luckyRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int luckyRecharge
  {
    get { return _luckyRecharge; }
    set { _luckyRecharge = value; }
  }
}

}
