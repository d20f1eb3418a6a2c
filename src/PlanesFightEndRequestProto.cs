/*
 * Sends a single required opponent id as a protobuf-net message, plus a store for unknown fields.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlanesFightEndRequestProto")]
	public class PlanesFightEndRequestProto : IExtensible
	{
		public PlanesFightEndRequestProto() {}
		
		/// <summary>
		/// Required, so 0 is still written; negative ids encode as ten-byte varints.
		/// </summary>
		private int _opponentId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int opponentId
		{
			get { return _opponentId; }
			set { _opponentId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
