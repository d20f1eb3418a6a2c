/*
 * Sends two required integers, formation under tag 1 and id under tag 2, as a protobuf-net
 * message. Because both are marked IsRequired, both keys are written even when a value is zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RetinueInBattleRequestProto")]
	public class RetinueInBattleRequestProto : global::ProtoBuf.IExtensible
	{
    private int _formation;
    private int _id;
    /// <summary>
    /// Holds fields whose tags this class does not declare. It is created on first demand, so those
    /// fields survive a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formation
  {
    get { return _formation; }
    set { _formation = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
}

}
