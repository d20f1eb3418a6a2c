/*
 * Carries a required result code, an integer win value and two optional nested messages, an arena
 * battle record and the current treasure.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TakeTreasureResponseProto")]
	public class TakeTreasureResponseProto : IExtensible
	{
		public TakeTreasureResponseProto() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// An int rather than a bool; 0 is the default and is left out, so only nonzero values
		/// reach the wire.
		/// </summary>
		private int _isWin;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isWin
		{
			get { return _isWin; }
			set { _isWin = value; }
		}
		/// <summary>
		/// Null when not set or when missing from a decoded message, and then not written.
		/// </summary>
		private ArenaBattleInfoProto _battleInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ArenaBattleInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		/// <summary>
		/// Same null handling as battleInfo, under field 4.
		/// </summary>
		private TreasureProto _curTreasure;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="curTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TreasureProto curTreasure
		{
			get { return _curTreasure; }
			set { _curTreasure = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
