/*
 * Holds the outcome of a battle, a double hit point value and an optional nested battle detail as
 * a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PVEEndBattleRequestProto")]
	public class PVEEndBattleRequestProto : IExtensible
	{
		public PVEEndBattleRequestProto() {}
		
		/// <summary>
		/// Required, so false is still written to the stream rather than left out.
		/// </summary>
		private bool _isWin;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isWin
		{
			get { return _isWin; }
			set { _isWin = value; }
		}
		/// <summary>
		/// Declared with a zero default, so a value of exactly 0 is not written, and a reader that
		/// sees no field 2 also gets 0.
		/// </summary>
		private double _playerCurHP;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double playerCurHP
		{
			get { return _playerCurHP; }
			set { _playerCurHP = value; }
		}
		/// <summary>
		/// Null by default and then omitted; a decoded message without field 3 leaves it null, so
		/// check before use.
		/// </summary>
		private BattleDetailInfoProto _battleInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BattleDetailInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
