/*
 * Holds one black market cost row as a protobuf message of three required ints: consume times,
 * consume, and VIP level. Each is a plain property over its field, and unrecognised tags are kept
 * in the extension object.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlackMarketCostConfig")]
	public class BlackMarketCostConfig : global::ProtoBuf.IExtensible
	{
		private int _ConsumeTimes;
		private int _Consume;
		private int _VIPlevel;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The class does not enforce unique ConsumeTimes values, so two rows with the same count
		/// both load and the reader decides which applies.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConsumeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ConsumeTimes
		{
			get { return _ConsumeTimes; }
			set { _ConsumeTimes = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Consume
		{
			get { return _Consume; }
			set { _Consume = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"VIPlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VIPlevel
		{
			get { return _VIPlevel; }
			set { _VIPlevel = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
