/*
 * Holds one record of ints, strings and floats as a protobuf-net contract with eleven required
 * members tagged 1 to 11, each of which fits a one-byte key. Each accessor just stores or returns
 * its backing field, and the extension object keeps any tags the class does not declare across a
 * read and a write.
 */
using System;
using ProtoBuf;

namespace m {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntPSkillConfig")]
  public partial class EntPSkillConfig : global::ProtoBuf.IExtensible {
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _Name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _SkillIcon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SkillIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillIcon {
      get { return _SkillIcon; }
      set { _SkillIcon = value; }
    }
    private string _description;
    /// <summary>
    /// Both the property and its wire Name are lowercase, unlike every other member here; code or
    /// tools that find members by name must use this exact spelling, while the binary encoding
    /// depends only on tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description {
      get { return _description; }
      set { _description = value; }
    }
    private string _DescriptionWithOutBBCode;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DescriptionWithOutBBCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DescriptionWithOutBBCode {
      get { return _DescriptionWithOutBBCode; }
      set { _DescriptionWithOutBBCode = value; }
    }
    private int _ExtraActivatedConditionType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ExtraActivatedConditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ExtraActivatedConditionType {
      get { return _ExtraActivatedConditionType; }
      set { _ExtraActivatedConditionType = value; }
    }
    private float _Value;
    /// <summary>
    /// Value and AdvancedValue are fixed 32-bit floats: tag 7 gives key (7 &lt;&lt; 3) | 5 = 0x3D,
    /// and each value takes that key plus four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Value {
      get { return _Value; }
      set { _Value = value; }
    }
    private float _AdvancedValue;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AdvancedValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AdvancedValue {
      get { return _AdvancedValue; }
      set { _AdvancedValue = value; }
    }
    private int _ValueType;
    /// <summary>
    /// An int varint: values 0 to 127 take one byte after key 0x48 ((9 &lt;&lt; 3) | 0), larger
    /// values take more.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ValueType {
      get { return _ValueType; }
      set { _ValueType = value; }
    }
    private int _TriggerID;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"TriggerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerID {
      get { return _TriggerID; }
      set { _TriggerID = value; }
    }
    private int _AdvancedTriggerID;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AdvancedTriggerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AdvancedTriggerID {
      get { return _AdvancedTriggerID; }
      set { _AdvancedTriggerID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store on demand and writes it back into
    /// extensionObject through the ref, so later calls see the same store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
