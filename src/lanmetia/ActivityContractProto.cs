/*
 * A protobuf-net message describing one contract: its id and level data, an optional main
 * participant, a repeated list of followers, a float and an integer return value, a cancel time
 * and a name. All scalars except name are required and are written even at default values. The
 * main participant and name are optional and omitted at their defaults. Unknown tags are kept in
 * the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityContractProto")]
	public class ActivityContractProto : global::ProtoBuf.IExtensible
	{
    private int _contractId;
    /// <summary>
    /// Optional, null until decoded, and skipped on output while null.
    /// </summary>
    private ContractPlayerInfoProto _mainContract = null;
    /// <summary>
    /// Get-only list that decoding appends to; it starts empty, never null, and keeps arrival
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ContractPlayerInfoProto> _followContract = new global::System.Collections.Generic.List<ContractPlayerInfoProto>();
    private int _contractLevel;
    private int _contractExp;
    private int _totalContractExp;
    /// <summary>
    /// Sent with FixedSize, so the float always takes four bytes plus its tag.
    /// </summary>
    private float _returnValue;
    /// <summary>
    /// A long encoded as a varint; the code fixes no time unit.
    /// </summary>
    private long _cancelTime;
    private int _mainId;
    /// <summary>
    /// Defaults to an empty string, so an absent name reads as "" rather than null.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// An int with its own tag, separate from the float returnValue at tag 7.
    /// </summary>
    private int _mainReturnValue;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Creates the unknown-field store on demand so extra tags survive a round trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractId
  {
    get { return _contractId; }
    set { _contractId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mainContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ContractPlayerInfoProto mainContract
  {
    get { return _mainContract; }
    set { _mainContract = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"followContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ContractPlayerInfoProto> followContract
  {
    get { return _followContract; }
  }
  /// <summary>
  /// The three experience and level fields are independent ints; no relation between them is
  /// enforced here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"contractLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractLevel
  {
    get { return _contractLevel; }
    set { _contractLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"contractExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractExp
  {
    get { return _contractExp; }
    set { _contractExp = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"totalContractExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalContractExp
  {
    get { return _totalContractExp; }
    set { _totalContractExp = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"returnValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  public float returnValue
  {
    get { return _returnValue; }
    set { _returnValue = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"cancelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long cancelTime
  {
    get { return _cancelTime; }
    set { _cancelTime = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"mainReturnValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainReturnValue
  {
    get { return _mainReturnValue; }
    set { _mainReturnValue = value; }
  }
}

}
