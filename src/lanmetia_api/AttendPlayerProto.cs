/*
 * Carries one player's entry as a protobuf-net message: an id, two flags, a damage figure held
 * both as a double and as a string, and a name. WantedBossInfoProto keeps lists of these in its
 * attender and shareList members. Each property reads and writes its backing field unchanged, and
 * the wire layout is set by the ProtoMember tag numbers, not by the order of declaration.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="AttendPlayerProto")]
	public class AttendPlayerProto : global::ProtoBuf.IExtensible
	{
		
		private int _playerId;
		private bool _hasGetReward;
		private bool _isAttacked;
		private double _damage;
		private string _name = string.Empty;
		private string _damageBig = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// Marked required, so it is written even when it is 0. As a plain varint, a playerId of
		/// 300 goes out as key 0x08 then 0xAC 0x02, and any negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="hasGetReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasGetReward
		{
			get { return _hasGetReward; }
			set { _hasGetReward = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="isAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAttacked
		{
			get { return _isAttacked; }
			set { _isAttacked = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
	
		/// <summary>
		/// Starts as "" and is skipped on write while it equals "", so an empty damageBig and a
		/// missing one read back the same. Nothing here keeps it in step with damage.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string damageBig
		{
			get { return _damageBig; }
			set { _damageBig = value; }
		}
		#region IExtensible
		
		/// <summary>
		/// protobuf-net calls this to store fields the contract does not declare, so they can be
		/// written back out on re-serialization. With createIfMissing false it returns whatever is
		/// stored, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
