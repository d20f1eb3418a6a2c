/*
 * Returns a result code and a list of ItemProto rewards as one protobuf-net message.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="FirstRewardProto")]
	public class FirstRewardProto : global::ProtoBuf.IExtensible
	{
		
		private int _result;
		
		private readonly global::System.Collections.Generic.List<ItemProto> _rewardItem = new global::System.Collections.Generic.List<ItemProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
	
		/// <summary>
		/// Getter-only list that starts empty. Every item is written under tag 2 in list order, and
		/// an empty list puts nothing on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> rewardItem
		{
			get { return _rewardItem; }
		}

		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
