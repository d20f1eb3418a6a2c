/*
 * Sends a donation as a protobuf-net message with a required manner on tag 1 and an optional
 * double num on tag 2.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateRequestProto")]
  public class UnionDonateRequestProto : global::ProtoBuf.IExtensible
  {
    private int _manner;
    private double _num;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int manner
    {
      get { return _manner; }
      set { _manner = value; }
    }
    /// <summary>
    /// A num of 0 matches its DefaultValue and is left out, so the receiver finds no tag 2 and
    /// reads 0 through its own default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double num
    {
      get { return _num; }
      set { _num = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
