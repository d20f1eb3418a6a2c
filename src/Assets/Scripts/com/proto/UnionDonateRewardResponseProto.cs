/*
 * Replies to a donation reward claim with a required result, a repeated integer gottenReward on
 * tag 2 and a repeated RewardItemProto item on tag 3. Both lists are readonly and start empty, so
 * a reply with no entries leaves them empty rather than null. Each item entry is read as a nested
 * message into a new element.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateRewardResponseProto")]
  public class UnionDonateRewardResponseProto : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Elements are appended in wire order, one nested message per entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RewardItemProto> _item = new global::System.Collections.Generic.List<RewardItemProto>();
    private int _result;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"gottenReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gottenReward
    {
      get { return _gottenReward; }
    }
  
    [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RewardItemProto> item
    {
      get { return _item; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
