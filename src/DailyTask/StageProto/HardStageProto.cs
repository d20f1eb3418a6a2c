/*
 * Holds three optional fields that protobuf-net reads and writes by tag number: a nested
 * BossInfoProto at tag 1, a long at tag 2 and an int at tag 3. The Name values do not appear in
 * the binary encoding. Each field carries a DefaultValue equal to its C# default, so null, 0L and
 * 0 are left off the wire and come back as those same defaults, which means an instance with
 * nothing set serializes to zero bytes.
 */
namespace lanmetia
{
  using ProtoBuf;
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HardStageProto")]
	public class HardStageProto : global::ProtoBuf.IExtensible
	{
		public HardStageProto() {}
		
		private BossInfoProto _hardBossInfo = null;
		[global::System.ComponentModel.DefaultValue(default(BossInfoProto))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hardBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BossInfoProto hardBossInfo
		{
			get { return _hardBossInfo; }
			set { _hardBossInfo = value; }
		}
		private long _lastChallengeFailTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastChallengeFailTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastChallengeFailTime
		{
			get { return _lastChallengeFailTime; }
			set { _lastChallengeFailTime = value; }
		}
		private int _failTimesToday;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failTimesToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int failTimesToday
		{
			get { return _failTimesToday; }
			set { _failTimesToday = value; }
		}
	
		/// <summary>
		/// When reading, protobuf-net keeps any tags it does not know here and writes them back
		/// out, so extra fields from a newer sender survive a round trip. The field stays null
		/// until GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
