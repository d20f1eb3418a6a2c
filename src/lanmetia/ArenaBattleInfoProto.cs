/*
 * Bundles a list of RetinueInfoProto, a list of ArenaBattleInfoDetailProto and an optional
 * ArenaBattleFinalStatusProto into one message. Decoding it therefore decodes the nested final
 * status and its formations as well.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleInfoProto")]
	public class ArenaBattleInfoProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<RetinueInfoProto> _myRetinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
    /// <summary>
    /// Repeated tag 2, kept in list order. Message types cannot be packed, so each entry adds its
    /// own key and length prefix.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaBattleInfoDetailProto> _detail = new global::System.Collections.Generic.List<ArenaBattleInfoDetailProto>();
    /// <summary>
    /// Stays null when tag 3 is absent. A null value is skipped on encode, so a sender may leave
    /// the final status out entirely.
    /// </summary>
    private ArenaBattleFinalStatusProto _finalStatus = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"myRetinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueInfoProto> myRetinueInfo
  {
    get { return _myRetinueInfo; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ArenaBattleInfoDetailProto> detail
  {
    get { return _detail; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finalStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ArenaBattleFinalStatusProto finalStatus
  {
    get { return _finalStatus; }
    set { _finalStatus = value; }
  }
}

}
