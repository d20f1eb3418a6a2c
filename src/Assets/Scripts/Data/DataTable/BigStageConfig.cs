/*
 * Holds one big stage row as a protobuf message with nine required members: an ID, a name, a
 * string of contained small stage IDs, a difficulty, a reborn bonus, three star thresholds and a
 * boss value. Each property is a plain get and set over its field. Fields with unknown tags are
 * preserved in the extension object.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BigStageConfig")]
	public class BigStageConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		private string _Name;
		private string _ContainingSmallStageID;
		private int _Difficulty;
		private int _RebornNeededBonus;
		private int _StarNumThreshold1;
		private int _StarNumThreshold2;
		private int _StarNumThreshold3;
		private int _BossIDDmode;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// The contained small stage IDs arrive as one string, not as a list. The class neither
		/// splits nor validates it, so an empty or null value reaches callers unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ContainingSmallStageID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ContainingSmallStageID
		{
			get { return _ContainingSmallStageID; }
			set { _ContainingSmallStageID = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Difficulty
		{
			get { return _Difficulty; }
			set { _Difficulty = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"RebornNeededBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RebornNeededBonus
		{
			get { return _RebornNeededBonus; }
			set { _RebornNeededBonus = value; }
		}
		/// <summary>
		/// The three star thresholds are independent tags 6 to 8, and nothing here orders them.
		/// Thresholds of 30, 20 and 10 load just as readily as 10, 20 and 30.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"StarNumThreshold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarNumThreshold1
		{
			get { return _StarNumThreshold1; }
			set { _StarNumThreshold1 = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"StarNumThreshold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarNumThreshold2
		{
			get { return _StarNumThreshold2; }
			set { _StarNumThreshold2 = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"StarNumThreshold3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarNumThreshold3
		{
			get { return _StarNumThreshold3; }
			set { _StarNumThreshold3 = value; }
		}
		/// <summary>
		/// BossIDDmode is tag 9, the highest here. Like the other ints it uses TwosComplement, so a
		/// negative value costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BossIDDmode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BossIDDmode
		{
			get { return _BossIDDmode; }
			set { _BossIDDmode = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
