/*
 * Gives a short form of a union: a required id and name, plus an optional level, icon, recruitment
 * text, experience, a count and a chairman name. Compared with UnionDetailProto it has no member
 * lists and adds num and chairman. Optional members are skipped on write when they equal their
 * declared default.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnionSummaryProto")]
	public class UnionSummaryProto : IExtensible
	{
		public UnionSummaryProto() {}
		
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
		/// Required like id, but unlike the other strings here it has no initializer, so it is null
		/// until assigned or decoded.
		/// </summary>
		private string _UnionName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="UnionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
		/// <summary>
		/// Its attributes are in a different order from its neighbours, with no change in
		/// behaviour; 0 is not written.
		/// </summary>
		private int _UnionIcon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="UnionIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int UnionIcon
		{
			get { return _UnionIcon; }
			set { _UnionIcon = value; }
		}
		/// <summary>
		/// Starts as an empty string matching its default, so an unset value is not written.
		/// </summary>
		private string _recruitment = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="recruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string recruitment
		{
			get { return _recruitment; }
			set { _recruitment = value; }
		}
		private double _UnionExp;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="UnionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double UnionExp
		{
			get { return _UnionExp; }
			set { _UnionExp = value; }
		}
		/// <summary>
		/// The default 0 is omitted on write, and an absent field decodes as 0.
		/// </summary>
		private int _num;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		/// <summary>
		/// Has the same empty-string default as recruitment.
		/// </summary>
		private string _chairman = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="chairman", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chairman
		{
			get { return _chairman; }
			set { _chairman = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
