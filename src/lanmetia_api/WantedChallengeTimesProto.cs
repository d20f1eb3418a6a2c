/*
 * Carries a single required challenge count as a protobuf-net message.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="WantedChallengeTimesProto")]
	public class WantedChallengeTimesProto : global::ProtoBuf.IExtensible
	{
		
		private int _challengeTimes;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// Required, so a count of 0 is still written, as key 0x08 then 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeTimes
		{
			get { return _challengeTimes; }
			set { _challengeTimes = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
