/*
 * Describes one boss instance as a protobuf-net message: ids and level, hit points as doubles and
 * as strings, finder and killer details, timestamps, a quality and difficulty, and two lists of
 * AttendPlayerProto entries. Only instId is required; every other scalar has a default and is left
 * off the wire while it holds that default. The two lists and the nested entries are plain
 * containers with no link enforced between them, so the same player may appear in both. Each
 * property passes values through unchanged, and fields the contract does not know are kept in the
 * extension object.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="WantedBossInfoProto")]
	public class WantedBossInfoProto : global::ProtoBuf.IExtensible
	{
		
		private int _instId;
		private int _bossId;
		private int _level;
		private double _curHP;
		private int _finderId;
		private string _finderName = string.Empty;
		private bool _hasShared;
		private long _findTime;
		private int _quality;
		private int _difficulty;
		private int _multiValue;
		private long _escapeTime;
		
		/// <summary>
		/// Both lists are created once and never reassigned. Deserializing into an existing
		/// instance adds entries rather than replacing them, so reuse an instance only after
		/// clearing these.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AttendPlayerProto> _attender = new global::System.Collections.Generic.List<AttendPlayerProto>();
		private readonly global::System.Collections.Generic.List<AttendPlayerProto> _shareList = new global::System.Collections.Generic.List<AttendPlayerProto>();
		private bool _isAttacked;
		private double _initHP;
		private int _killer;
		private string _killerName = string.Empty;
		private string _curHPBig = string.Empty;
		private string _initHPBig = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// The only required member, so it is always written. An instId of 0 goes out as key 0x08
		/// then 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int instId
		{
			get { return _instId; }
			set { _instId = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
	
		/// <summary>
		/// curHP and initHP are optional doubles with a default of 0. A boss at 0 hit points
		/// therefore sends no curHP at all, and the reader falls back to 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double curHP
		{
			get { return _curHP; }
			set { _curHP = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int finderId
		{
			get { return _finderId; }
			set { _finderId = value; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string finderName
		{
			get { return _finderName; }
			set { _finderName = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="hasShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasShared
		{
			get { return _hasShared; }
			set { _hasShared = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="findTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long findTime
		{
			get { return _findTime; }
			set { _findTime = value; }
		}
	
		/// <summary>
		/// Optional int members are written only when they are non-zero. A quality of 3 goes out as
		/// key 0x48 (tag 9, varint) then 0x03, while a quality of 0 adds nothing.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="multiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiValue
		{
			get { return _multiValue; }
			set { _multiValue = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="escapeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long escapeTime
		{
			get { return _escapeTime; }
			set { _escapeTime = value; }
		}
	
		/// <summary>
		/// Each attender entry is written under key 0x6A (tag 13, length-delimited) in list order.
		/// An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name="attender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AttendPlayerProto> attender
		{
			get { return _attender; }
		}
	
		/// <summary>
		/// Holds the same element type as attender under its own tag 14; the code keeps no relation
		/// between the two lists.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, Name="shareList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AttendPlayerProto> shareList
		{
			get { return _shareList; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="isAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAttacked
		{
			get { return _isAttacked; }
			set { _isAttacked = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="initHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double initHP
		{
			get { return _initHP; }
			set { _initHP = value; }
		}
	
		/// <summary>
		/// Tags from 16 up need a two-byte key. A killer of 5 goes out as 0x88 0x01 then 0x05, and
		/// a killer of 0 is left out, reading back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="killer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killer
		{
			get { return _killer; }
			set { _killer = value; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string killerName
		{
			get { return _killerName; }
			set { _killerName = value; }
		}
	
		/// <summary>
		/// curHPBig and initHPBig start as "" and are skipped while they equal "". They are
		/// separate fields from curHP and initHP, and nothing here converts between them.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string curHPBig
		{
			get { return _curHPBig; }
			set { _curHPBig = value; }
		}
	
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="initHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string initHPBig
		{
			get { return _initHPBig; }
			set { _initHPBig = value; }
		}
		#region IExtensible
		
		/// <summary>
		/// Lets protobuf-net keep any tags this contract does not declare. With createIfMissing
		/// false it returns the stored object, which is null until unknown data has been read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
