/*
 * A protobuf-net reply with fourteen members: seven required integers, a required long, three
 * required doubles, two optional strings and one repeated ItemProto list at tag 4. The required
 * members are written on every serialize, zeros included. currentRateDes and nextRateDes are
 * skipped while they equal their empty-string default. The item list is readonly and filled in
 * place during decoding, and tags not declared here are held by the extension object and written
 * back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawActivityRetinueResponseProto")]
	public class DrawActivityRetinueResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _type;
    private int _diamond;
    /// <summary>
    /// Pre-allocated and never reassigned, so item cannot be null. Decoding into an object that
    /// already holds items appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _item = new global::System.Collections.Generic.List<ItemProto>();
    private int _score;
    private int _rank;
    /// <summary>
    /// A 64-bit integer, so values beyond int range fit; as a varint a negative value still takes
    /// ten bytes.
    /// </summary>
    private long _freeDrawTime;
    /// <summary>
    /// currentRate and nextRate are doubles, each paired with an optional text field at the
    /// following tag (9 and 11).
    /// </summary>
    private double _currentRate;
    /// <summary>
    /// Initialized to "" so a reply without tag 9 or tag 11 reads as empty text instead of null.
    /// </summary>
    private string _currentRateDes = "";
    private double _nextRate;
    private string _nextRateDes = "";
    private int _nextScoreNeed;
    private int _diamondNeed;
    private double _nextTenDrawDiamond;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }
  /// <summary>
  /// Repeated field: each ItemProto is encoded as its own length-prefixed entry at tag 4, and an
  /// empty list adds nothing to the output.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> item
  {
    get { return _item; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"freeDrawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long freeDrawTime
  {
    get { return _freeDrawTime; }
    set { _freeDrawTime = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"currentRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double currentRate
  {
    get { return _currentRate; }
    set { _currentRate = value; }
  }
  /// <summary>
  /// Optional with a "" default: protobuf-net leaves this tag out while the text is empty, and the
  /// receiver then sees its own initializer value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"currentRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string currentRateDes
  {
    get { return _currentRateDes; }
    set { _currentRateDes = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"nextRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double nextRate
  {
    get { return _nextRate; }
    set { _nextRate = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nextRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string nextRateDes
  {
    get { return _nextRateDes; }
    set { _nextRateDes = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"nextScoreNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextScoreNeed
  {
    get { return _nextScoreNeed; }
    set { _nextScoreNeed = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"diamondNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondNeed
  {
    get { return _diamondNeed; }
    set { _diamondNeed = value; }
  }
  /// <summary>
  /// A double at tag 14, unlike diamondNeed at tag 13, which is an int. Fractional values survive
  /// here but are cut off if copied into diamondNeed with a cast, so 25.5 becomes 25.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"nextTenDrawDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double nextTenDrawDiamond
  {
    get { return _nextTenDrawDiamond; }
    set { _nextTenDrawDiamond = value; }
  }
}

}
