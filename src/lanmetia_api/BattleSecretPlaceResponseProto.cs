/*
 * Bundles the outcome of a battle as one protobuf-net message: a required result code, a win
 * value, three nested messages (GreateSecretPlaceProto, ArenaBattleInfoProto, OpponentProto) and a
 * list of reward ItemProto entries. Nested members are null until they are assigned or read off
 * the wire, so readers must null-check them.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="BattleSecretPlaceResponseProto")]
	public class BattleSecretPlaceResponseProto : global::ProtoBuf.IExtensible
	{
		
		private int _result;
		private int _isWin;
		private GreateSecretPlaceProto _greateSP;
		private ArenaBattleInfoProto _battleInfo;
		private OpponentProto _opponent;
		
		/// <summary>
		/// The list is created once and exposed through a getter only. Callers change its contents
		/// but cannot replace it, and deserializing into an existing instance adds items to what
		/// the list already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _curReward = new global::System.Collections.Generic.List<ItemProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
	
		/// <summary>
		/// isWin is an int with a default of 0, so a 0 is not written, and a reader cannot tell an
		/// explicit 0 from an absent one.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isWin
		{
			get { return _isWin; }
			set { _isWin = value; }
		}
	
		/// <summary>
		/// A null here is skipped on write; a set value goes out length-delimited under key 0x1A
		/// (tag 3, wire type 2).
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="greateSP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GreateSecretPlaceProto greateSP
		{
			get { return _greateSP; }
			set { _greateSP = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ArenaBattleInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
	
		[global::ProtoBuf.ProtoMember(5, Name="curReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> curReward
		{
			get { return _curReward; }
		}
	
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public OpponentProto opponent
		{
			get { return _opponent; }
			set { _opponent = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
