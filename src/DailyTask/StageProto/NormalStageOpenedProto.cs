/*
 * Carries three required ints at tags 1 to 3, followed by four optional fields at tags 4 to 7, and
 * is nested inside NormalStageProto at that message's tag 2. The required ids are written on every
 * serialize even when they are zero, while the optional ones are skipped whenever they equal their
 * C# default. Only tag numbers and wire types are encoded, so payloads written earlier keep
 * loading only as long as tags 1 to 7 keep their meaning and type.
 */
namespace lanmetia
{
  using ProtoBuf;
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageOpenedProto")]
	public class NormalStageOpenedProto : global::ProtoBuf.IExtensible
	{
		public NormalStageOpenedProto() {}
		
		/// <summary>
		/// IsRequired with no DefaultValue means protobuf-net always emits this field. As a
		/// TwosComplement varint, a value of 0 costs one key byte plus one data byte, while a
		/// negative id costs the key plus ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		private int _smallStageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"smallStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int smallStageId
		{
			get { return _smallStageId; }
			set { _smallStageId = value; }
		}
		private int _bigStageId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bigStageId
		{
			get { return _bigStageId; }
			set { _bigStageId = value; }
		}
		private int _rankId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		/// <summary>
		/// Because of DefaultValue(0.0), a process of exactly 0 is not written, and a reader gets 0
		/// from the field's own initial value.
		/// </summary>
		private double _process;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double process
		{
			get { return _process; }
			set { _process = value; }
		}
		private int _bossFighted;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossFighted
		{
			get { return _bossFighted; }
			set { _bossFighted = value; }
		}
		private int _maxProcess;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxProcess
		{
			get { return _maxProcess; }
			set { _maxProcess = value; }
		}
		private int _difficulty;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
