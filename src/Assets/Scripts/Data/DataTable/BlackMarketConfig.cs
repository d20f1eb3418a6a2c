/*
 * Describes one black market entry as a protobuf message: an int ID, an item given as a string, an
 * item level and a probability percentage. All four are required and stored without checks, and
 * tags not declared here go to the extension object.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlackMarketConfig")]
	public class BlackMarketConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		private string _Item;
		private int _ItemLevel;
		private int _ProbabilityPercentage;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemLevel
		{
			get { return _ItemLevel; }
			set { _ItemLevel = value; }
		}
		/// <summary>
		/// ProbabilityPercentage is an int with no range check. The class does not normalise
		/// entries, so values that sum to more or less than 100 across rows load unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ProbabilityPercentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ProbabilityPercentage
		{
			get { return _ProbabilityPercentage; }
			set { _ProbabilityPercentage = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
