/*
 * Maps one level or reborn ID to two attribute multipliers for protobuf-net: the int ID under tag
 * 1, a 32-bit float under tag 2 and a 64-bit double under tag 3. Nothing in the class ties the two
 * multipliers together, so each is stored and returned unchanged.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LvRaiseAttributeBonusConfig")]
    public partial class LvRaiseAttributeBonusConfig : global::ProtoBuf.IExtensible
    {
        private int _LvOrRebornID;

        private float _LvAttributeMultiplier;

        private double _RebornAttributeMultiplier;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LvOrRebornID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LvOrRebornID
        {
            get { return _LvOrRebornID; }
            set { _LvOrRebornID = value; }
        }

        /// <summary>
        /// FixedSize writes the float as exactly four bytes after key byte 0x15, which is field 2
        /// with wire type 5, whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LvAttributeMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LvAttributeMultiplier
        {
            get { return _LvAttributeMultiplier; }
            set { _LvAttributeMultiplier = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RebornAttributeMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double RebornAttributeMultiplier
        {
            get { return _RebornAttributeMultiplier; }
            set { _RebornAttributeMultiplier = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
