/*
 * Carries four required fields: the integers result, ruleId and num, and the double rulemana.
 * Every field is written on each serialization, so a zero num or a zero rulemana still appears on
 * the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleComposeResultProto")]
	public class RuleComposeResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _ruleId;
    private int _num;
    /// <summary>
    /// Shares its name and double type with RulemanaChangeProto. Here it sits under tag 4 (key
    /// 0x21) rather than tag 1, so the two messages do not share a layout.
    /// </summary>
    private double _rulemana;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ruleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ruleId
  {
    get { return _ruleId; }
    set { _ruleId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double rulemana
  {
    get { return _rulemana; }
    set { _rulemana = value; }
  }
}

}
