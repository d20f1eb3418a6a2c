/*
 * Sends two required integers, rule under tag 1 and manner under tag 2. With both required, even a
 * pair of zeros serializes to the four bytes 0x08 0x00 0x10 0x00.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleUpLevelRequestProto")]
	public class RuleUpLevelRequestProto : global::ProtoBuf.IExtensible
	{
    private int _rule;
    /// <summary>
    /// Values from 0 to 127 fit in one varint byte, while a negative value costs ten.
    /// </summary>
    private int _manner;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rule
  {
    get { return _rule; }
    set { _rule = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int manner
  {
    get { return _manner; }
    set { _manner = value; }
  }
}

}
