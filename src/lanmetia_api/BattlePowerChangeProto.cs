/*
 * Reports a change in battle power as a protobuf-net message: a required int type plus the power
 * both as a double and as a string. The properties only wrap their backing fields and do no
 * checking or conversion.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="BattlePowerChangeProto")]
	public class BattlePowerChangeProto : global::ProtoBuf.IExtensible
	{
		
		private int _type;
		private double _battlePower;
		private string _battlePowerBig = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// Required, so a type of 0 is still put on the wire as key 0x08 then 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double battlePower
		{
			get { return _battlePower; }
			set { _battlePower = value; }
		}
	
		/// <summary>
		/// Optional with a default of "", so an empty string is left out. The code does not tie it
		/// to battlePower.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string battlePowerBig
		{
			get { return _battlePowerBig; }
			set { _battlePowerBig = value; }
		}

		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
