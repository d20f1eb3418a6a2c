/*
 * Returns a required id together with an optional nested arena battle record, keeping unknown
 * fields for round trips.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlanesFightEndResponseProto")]
	public class PlanesFightEndResponseProto : IExtensible
	{
		public PlanesFightEndResponseProto() {}
		
		/// <summary>
		/// Written even when 0, since the member is required.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Left null and not serialized when unset, so a response decoded without field 2 shows
		/// null here.
		/// </summary>
		private ArenaBattleInfoProto _battleInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ArenaBattleInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
