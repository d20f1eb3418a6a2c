/*
 * Gathers several lists as one protobuf-net message: two lists of WantedBossDetailProto, a list of
 * WantedRewardProto, and a list of ints. Alongside them are a damage value (as a double and as a
 * string), a challenge count and a kill count. The lists are fixed at construction and only
 * filled; the scalars are optional and left off the wire at their defaults. No member checks
 * another, so counts and list contents may disagree.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="WantedProto")]
	public class WantedProto : global::ProtoBuf.IExtensible
	{
		
		private double _damage;
		
		/// <summary>
		/// wanted and bossList share an element type but have their own tags, 1 and 2. An entry
		/// appears in whichever list it is added to and nothing moves it between them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<WantedBossDetailProto> _wanted = new global::System.Collections.Generic.List<WantedBossDetailProto>();
		
		private readonly global::System.Collections.Generic.List<WantedBossDetailProto> _bossList = new global::System.Collections.Generic.List<WantedBossDetailProto>();
		
		private readonly global::System.Collections.Generic.List<WantedRewardProto> _totalReward = new global::System.Collections.Generic.List<WantedRewardProto>();
		private int _challengeTimes;
		private string _damageBig = string.Empty;
		
		private readonly global::System.Collections.Generic.List<int> _alreadyGot = new global::System.Collections.Generic.List<int>();
		private int _killNum;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, Name="wanted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WantedBossDetailProto> wanted
		{
			get { return _wanted; }
		}
	
		[global::ProtoBuf.ProtoMember(2, Name="bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WantedBossDetailProto> bossList
		{
			get { return _bossList; }
		}
	
		[global::ProtoBuf.ProtoMember(3, Name="totalReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WantedRewardProto> totalReward
		{
			get { return _totalReward; }
		}
	
		/// <summary>
		/// Ints are written one by one, not packed. Each gets its own key 0x20 and a varint, so [1,
		/// 2] becomes 0x20 0x01 0x20 0x02, and a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="alreadyGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> alreadyGot
		{
			get { return _alreadyGot; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
	
		/// <summary>
		/// challengeTimes and killNum are skipped when 0, so a reader sees 0 for both an explicit
		/// zero and a missing value.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeTimes
		{
			get { return _challengeTimes; }
			set { _challengeTimes = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killNum
		{
			get { return _killNum; }
			set { _killNum = value; }
		}
	
		/// <summary>
		/// damageBig is kept apart from damage and skipped while it is "". Nothing here fills one
		/// from the other.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string damageBig
		{
			get { return _damageBig; }
			set { _damageBig = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
