/*
 * Four required ints under tags 1 to 4: a result, two counters named per day, and diceNum.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefBuyDiceResponseProto")]
	public class BeliefBuyDiceResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// buyDiceNumToday and buyMobileDiceNumToday are separate tags 2 and 3. The class does not
    /// combine or limit them; it only carries both.
    /// </summary>
    private int _buyDiceNumToday;
    private int _buyMobileDiceNumToday;
    private int _diceNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so result is written even when 0, and it sits first on the wire as key 0x08.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyDiceNumToday
  {
    get { return _buyDiceNumToday; }
    set { _buyDiceNumToday = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyMobileDiceNumToday
  {
    get { return _buyMobileDiceNumToday; }
    set { _buyMobileDiceNumToday = value; }
  }
  /// <summary>
  /// The key byte for tag 4 as a varint is 0x20. A diceNum of 5 makes this field 0x20 0x05.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diceNum
  {
    get { return _diceNum; }
    set { _diceNum = value; }
  }
}

}
