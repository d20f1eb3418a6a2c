/*
 * Carries a ContSignProto message for protobuf-net: three required ints followed by a repeated
 * list of ContSignDetailProto entries, each nested message written length-delimited under tag 4.
 * The class holds data only and does no checks tying signNum or lastSignDay to the detail list.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContSignProto")]
	public class ContSignProto : global::ProtoBuf.IExtensible
	{
    private int _signMonth;
    private int _signNum;
    private int _lastSignDay;
    /// <summary>
    /// The list is get-only. On a read, protobuf-net appends each tag-4 entry to it in wire order,
    /// so detail keeps the order in which the sender wrote the entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ContSignDetailProto> _detail = new global::System.Collections.Generic.List<ContSignDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"signMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int signMonth
  {
    get { return _signMonth; }
    set { _signMonth = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int signNum
  {
    get { return _signNum; }
    set { _signNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lastSignDay
  {
    get { return _lastSignDay; }
    set { _lastSignDay = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ContSignDetailProto> detail
  {
    get { return _detail; }
  }
}

}
