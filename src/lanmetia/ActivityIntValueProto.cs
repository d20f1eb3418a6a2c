using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityIntValueProto")]
	public class ActivityIntValueProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    private int _singleId;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the stored buffer of unmapped fields. It creates the buffer only when
    /// createIfMissing is true; otherwise it can return null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"singleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int singleId
  {
    get { return _singleId; }
    set { _singleId = value; }
  }
}

}
