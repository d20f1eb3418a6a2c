/*
 * Describes a union in full: a required id, name, level, icon, recruitment and notice text, a
 * member list, an experience value and a second member list named requestIds.
 * UnionDetailResponseProto nests it as its optional detail. Each optional scalar has a
 * DefaultValue equal to its initial value, so a newly built object serializes to little more than
 * the id. Decoding leaves any absent member at that initial value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnionDetailProto")]
	public class UnionDetailProto : IExtensible
	{
		public UnionDetailProto() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts empty, not null, which matches its declared default; recruitment and notice below
		/// follow the same rule.
		/// </summary>
		private string _UnionName = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="UnionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UnionName
		{
			get { return _UnionName; }
			set { _UnionName = value; }
		}
		private int _UnionLevel;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="UnionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UnionLevel
		{
			get { return _UnionLevel; }
			set { _UnionLevel = value; }
		}
		private int _UnionIcon;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="UnionIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UnionIcon
		{
			get { return _UnionIcon; }
			set { _UnionIcon = value; }
		}
		private string _recruitment = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="recruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string recruitment
		{
			get { return _recruitment; }
			set { _recruitment = value; }
		}
		private string _notice = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}
		/// <summary>
		/// Never null; each member is a separate field 7 entry, order is kept, and decoding adds to
		/// any entries already present.
		/// </summary>
		private readonly List<UnionMemberProto> _members = new List<UnionMemberProto>();
		[global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default, Name="members")]
		public List<UnionMemberProto> members
		{
			get { return _members; }
		}

		/// <summary>
		/// Its attributes are listed in a different order from the other members, which changes
		/// nothing; 0 is still the default and is not written.
		/// </summary>
		private double _UnionExp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="UnionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double UnionExp
		{
			get { return _UnionExp; }
			set { _UnionExp = value; }
		}
		/// <summary>
		/// Holds UnionMemberProto entries like members, but under field 9, so the two lists stay
		/// distinct on the wire.
		/// </summary>
		private readonly List<UnionMemberProto> _requestIds = new List<UnionMemberProto>();
		[global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.Default, Name="requestIds")]
		public List<UnionMemberProto> requestIds
		{
			get { return _requestIds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
