/*
 * Three required ints (actionId, type and target) form one entry of the action list in
 * BattleRequestProto.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleActionProto")]
	public class BattleActionProto : global::ProtoBuf.IExtensible
	{
    private int _actionId;
    private int _type;
    private int _target;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// actionId goes under tag 1 as a varint, and a negative id costs ten value bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"actionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int actionId
  {
    get { return _actionId; }
    set { _actionId = value; }
  }
  /// <summary>
  /// All three fields are required and written even at 0. Each entry therefore costs at least six
  /// bytes, plus the list's own key and length prefix.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target
  {
    get { return _target; }
    set { _target = value; }
  }
}

}
