/*
 * Wraps a single repeated field of ChallengeInfoProto entries as a protobuf-net message. Each
 * entry is written under tag 1 in list order.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="ChallengeTimesProto")]
	public class ChallengeTimesProto : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// An empty list writes nothing, so an empty message and one with no challenges read back
		/// the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ChallengeInfoProto> _challenges = new global::System.Collections.Generic.List<ChallengeInfoProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, Name="challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChallengeInfoProto> challenges
		{
			get { return _challenges; }
		}

		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
