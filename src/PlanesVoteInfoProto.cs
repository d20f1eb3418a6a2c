/*
 * Describes one planes entry for voting: a required id, plus an optional name, type, item list,
 * vote count, guild target flag, square value and enemy details. PlanesVoteProto lists these
 * entries, and ServerPlanesVoteInfoProto wraps one together with guild ids. Each optional scalar
 * carries a DefaultValue, so protobuf-net leaves it out of the stream when it holds that default.
 * A reader that finds a field absent keeps the field initializer's value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlanesVoteInfoProto")]
	public class PlanesVoteInfoProto : IExtensible
	{
		public PlanesVoteInfoProto() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _planesId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="planesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int planesId
		{
			get { return _planesId; }
			set { _planesId = value; }
		}
		/// <summary>
		/// Initialized to an empty string that matches its declared default, so an unset name is
		/// neither null nor written out.
		/// </summary>
		private string _planesName = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="planesName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string planesName
		{
			get { return _planesName; }
			set { _planesName = value; }
		}
		private int _planesType;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="planesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int planesType
		{
			get { return _planesType; }
			set { _planesType = value; }
		}
		/// <summary>
		/// Read-only reference that is never null; each PlanesItemProto is written as its own field
		/// 4 entry, and decoding appends.
		/// </summary>
		private readonly List<PlanesItemProto> _items = new List<PlanesItemProto>();
		[global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.Default, Name="items")]
		public List<PlanesItemProto> items
		{
			get { return _items; }
		}

		/// <summary>
		/// A count of 0 is omitted on write, and an absent field reads back as 0.
		/// </summary>
		private int _votes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="votes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int votes
		{
			get { return _votes; }
			set { _votes = value; }
		}
		/// <summary>
		/// false is the default and is not written; only true appears on the wire.
		/// </summary>
		private bool _guildTarget;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="guildTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool guildTarget
		{
			get { return _guildTarget; }
			set { _guildTarget = value; }
		}
		private int _planesSquare;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="planesSquare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int planesSquare
		{
			get { return _planesSquare; }
			set { _planesSquare = value; }
		}
		/// <summary>
		/// Same empty-string default as planesName, so an absent value decodes to empty rather than
		/// null.
		/// </summary>
		private string _mainEnemy = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="mainEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mainEnemy
		{
			get { return _mainEnemy; }
			set { _mainEnemy = value; }
		}
		private int _guardEnemy;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="guardEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guardEnemy
		{
			get { return _guardEnemy; }
			set { _guardEnemy = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
