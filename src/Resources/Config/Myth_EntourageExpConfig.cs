/*
 * Describes one experience row as a protobuf-net message with three required members (an int under
 * tag 1, a double under tag 2 and an int under tag 3) and the same unknown-field store the other
 * entourage config classes use.
 */
using System;
using ProtoBuf;
namespace m
{
  [ProtoBuf.ProtoContract(Name=@"EntourageExpConfig")]
  [System.Serializable]
  public class EntourageExpConfig : ProtoBuf.IExtensible
  {
	public EntourageExpConfig() {}

	  private int _ExpID;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ExpID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int ExpID
		{
		  get { return _ExpID; }
		  set { _ExpID = value; }
		}
		private double _ExpBase;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ExpBase", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public double ExpBase
		{
		  get { return _ExpBase; }
		  set { _ExpBase = value; }
		}
		private int _ExpBookCost;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ExpBookCost", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int ExpBookCost
		{
		  get { return _ExpBookCost; }
		  set { _ExpBookCost = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		  /// <summary>
		  /// Creates the unknown-field store only when asked with createIfMissing, so undeclared
		  /// tags survive a read-then-write.
		  /// </summary>
		  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
