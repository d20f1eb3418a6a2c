/*
 * Carries a single required int, rewardNum, as a protobuf-net message under tag 1; because it is
 * required, a 0 is still written and the encoded message is never empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvitationNumProto")]
	public class InvitationNumProto : global::ProtoBuf.IExtensible
	{
    private int _rewardNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rewardNum
  {
    get { return _rewardNum; }
    set { _rewardNum = value; }
  }
}

}
