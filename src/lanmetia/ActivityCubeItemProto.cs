/*
 * A protobuf-net message for one cube activity entry: a required id, four required integers for
 * cost and value bounds, optional start and end time strings, and a required VIP limit. Unknown
 * tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCubeItemProto")]
	public class ActivityCubeItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _consume;
    /// <summary>
    /// lowest, highest and showLowest are separate required ints; nothing here checks that lowest
    /// is at most highest.
    /// </summary>
    private int _lowest;
    private int _highest;
    private int _showLowest;
    /// <summary>
    /// Times here are strings, defaulting to "" and omitted when empty, unlike the long times in
    /// the altar message.
    /// </summary>
    private string _startTime = "";
    private string _endTime = "";
    /// <summary>
    /// Required, so a limit of 0 is still written.
    /// </summary>
    private int _vipLimit;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lazily allocates storage for unrecognised tags so they are written back out.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// consume is a required varint; 100 encodes in one byte, 1000 in two.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int consume
  {
    get { return _consume; }
    set { _consume = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lowest
  {
    get { return _lowest; }
    set { _lowest = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"highest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int highest
  {
    get { return _highest; }
    set { _highest = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"showLowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int showLowest
  {
    get { return _showLowest; }
    set { _showLowest = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"vipLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int vipLimit
  {
    get { return _vipLimit; }
    set { _vipLimit = value; }
  }
}

}
