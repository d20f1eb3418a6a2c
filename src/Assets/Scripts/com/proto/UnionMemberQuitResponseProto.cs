/*
 * Replies to a member leaving a union with a required result and an optional 64-bit lastQuitTime
 * on tag 2. Because the time is a long, it can hold values beyond the int range. A value of 0
 * equals its default, is not written, and reads back as 0.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMemberQuitResponseProto")]
  public class UnionMemberQuitResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private long _lastQuitTime;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastQuitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastQuitTime
    {
      get { return _lastQuitTime; }
      set { _lastQuitTime = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
