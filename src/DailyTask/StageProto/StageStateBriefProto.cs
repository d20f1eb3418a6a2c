/*
 * Snapshot of a stage run: a required int stageId, optional stageType, formationId and
 * currentBlockIndex ints, a repeated StageBlockBriefProto list at tag 5, a nested
 * VariableValuesProto, and optional goldBoxNum, energy, enemyAttributeX and result. Each block
 * entry carries its own index, and nothing here checks that currentBlockIndex matches any of them
 * or lies within the list's range. The nested curHps message is null until assigned and is then
 * written as one length-prefixed tag-6 entry.
 */
namespace lanmetia
{
  using ProtoBuf;
  using System.Collections.Generic;
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageStateBriefProto")]
	public class StageStateBriefProto : global::ProtoBuf.IExtensible
	{
		public StageStateBriefProto() {}
		
		/// <summary>
		/// stageId is the only required member and is written even when 0, while every other scalar
		/// below is dropped when it is 0.
		/// </summary>
		private int _stageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _stageType;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageType
		{
			get { return _stageType; }
			set { _stageType = value; }
		}
		private int _formationId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		/// <summary>
		/// Because it is optional with default 0, a currentBlockIndex of 0 is not sent. The reader
		/// then sees 0 from the field's initial value, which looks the same as an unset index.
		/// </summary>
		private int _currentBlockIndex;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentBlockIndex
		{
			get { return _currentBlockIndex; }
			set { _currentBlockIndex = value; }
		}
		/// <summary>
		/// Entries are appended in the order their tag-5 entries appear on the wire, so the list
		/// order after reading matches the sender's. For example, blocks indexed 2, 0, 1 come back
		/// in that same 2, 0, 1 order, not sorted by index.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StageBlockBriefProto> _blocks = new global::System.Collections.Generic.List<StageBlockBriefProto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StageBlockBriefProto> blocks
		{
			get { return _blocks; }
		}
		private VariableValuesProto _curHps = null;
		[global::System.ComponentModel.DefaultValue(default(VariableValuesProto))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public VariableValuesProto curHps
		{
			get { return _curHps; }
			set { _curHps = value; }
		}
		private int _goldBoxNum;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goldBoxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goldBoxNum
		{
			get { return _goldBoxNum; }
			set { _goldBoxNum = value; }
		}
		private double _energy;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		private int _enemyAttributeX;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enemyAttributeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyAttributeX
		{
			get { return _enemyAttributeX; }
			set { _enemyAttributeX = value; }
		}
		/// <summary>
		/// result here is optional and defaults to 0, unlike the required result at tag 1 of
		/// StageCompleteProto.
		/// </summary>
		private int _result;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
