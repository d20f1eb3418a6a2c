/*
 * Replies to setting a boss with a required result and an optional bossId. A bossId of 0 equals
 * its default and is not written, so a reader sees 0 both when the id is 0 and when none was sent.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossSetResponseProto")]
  public class UnionBossSetResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _bossId;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
  
    #region IExtensible
    /// <summary>
    /// Keeps tags this class does not declare, so they survive a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
