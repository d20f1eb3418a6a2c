/*
 * Defines a protobuf-net message of six required values, one float and five ints, exposed as
 * pass-through properties over their backing fields.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="luckybuffconfig")]
	[global::System.Serializable]
	public class luckybuffconfig : global::ProtoBuf.IExtensible
	{
		
		private int _ToolLevel;
		private int _ToolType;
		private float _GainValue;
		private int _OpenProbability;
		private int _OpenConsume;
		private int _ID;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ToolLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ToolLevel
		{
			get {return _ToolLevel;}
			set
			{
				_ToolLevel = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ToolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ToolType
		{
			get {return _ToolType;}
			set
			{
				_ToolType = value;
			}
		}
		
		/// <summary>
		/// GainValue is the only fixed-size member here, taking four bytes after key (3 &lt;&lt; 3)
		/// | 5 = 29.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="GainValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float GainValue
		{
			get {return _GainValue;}
			set
			{
				_GainValue = value;
			}
		}
		
		/// <summary>
		/// This OpenProbability is a varint int, unlike the float member of the same name in
		/// basicconfig, so the two are not interchangeable on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="OpenProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OpenProbability
		{
			get {return _OpenProbability;}
			set
			{
				_OpenProbability = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="OpenConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OpenConsume
		{
			get {return _OpenConsume;}
			set
			{
				_OpenConsume = value;
			}
		}
		
		/// <summary>
		/// ID sits at tag 6 even though it is declared last. Tag order carries no meaning, so it
		/// must stay 6 to match data already written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get {return _ID;}
			set
			{
				_ID = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
