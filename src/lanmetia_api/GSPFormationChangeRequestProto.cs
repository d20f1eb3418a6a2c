/*
 * Sends a list of RetinueFormationProto entries as the only field of a protobuf-net message.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="GSPFormationChangeRequestProto")]
	public class GSPFormationChangeRequestProto : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// The list cannot be replaced, only filled. Its item order is kept on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, Name="retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
		{
			get { return _retinueFormation; }
		}

		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
