/*
 * Declares a protobuf-net message that holds a required integer amount under tag 1 and a required
 * reason string under tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalkingDataOnRewardProto")]
	public class TalkingDataOnRewardProto : global::ProtoBuf.IExtensible
	{
    private int _amount;
    private string _reason;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Tag numbers, not declaration order, decide the wire layout. Changing 1 or 2 here breaks
  /// reading of data written with the current numbers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int amount
  {
    get { return _amount; }
    set { _amount = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string reason
  {
    get { return _reason; }
    set { _reason = value; }
  }
}

}
