/*
 * Describes one special construction row as a protobuf message: an int ID, type and level,
 * followed by string members for name, description, icon and building cost. Each property is a
 * plain wrapper over a private field that protobuf-net fills by tag number. Tags not declared here
 * are kept in the extension object.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefSpecialConstructionConfig")]
	public class BeliefSpecialConstructionConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		private int _StructureType;
		private int _StructureLevel;
		private string _StructureName;
		private string _StructureDescription;
		private string _Icon;
		private string _BuildingCost;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// StructureType and StructureLevel are separate tags, so one type can appear on several
		/// rows at different levels. The class does not require the pair to be unique across rows.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StructureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StructureType
		{
			get { return _StructureType; }
			set { _StructureType = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StructureLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StructureLevel
		{
			get { return _StructureLevel; }
			set { _StructureLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"StructureName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StructureName
		{
			get { return _StructureName; }
			set { _StructureName = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"StructureDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StructureDescription
		{
			get { return _StructureDescription; }
			set { _StructureDescription = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		/// <summary>
		/// BuildingCost is kept as text rather than as a number. This class does no parsing of it,
		/// so its format matters only to the code that reads the property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BuildingCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BuildingCost
		{
			get { return _BuildingCost; }
			set { _BuildingCost = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

}
