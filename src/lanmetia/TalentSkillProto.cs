/*
 * Declares a protobuf-net message for one entry with a required id, level and locked flag.
 * TalentSystemProto holds a list of these under its tag 5.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentSkillProto")]
	public class TalentSkillProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _level;
    private bool _locked;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// Bool fields use the default format, a one-byte varint of 0 or 1. Because the field is
  /// required, false is still written rather than left out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool locked
  {
    get { return _locked; }
    set { _locked = value; }
  }
}

}
