/*
 * Pairs a mining-times count with a money cost as one protobuf-net message: miningTimes is an int
 * varint under tag 1 and moneyCost a 64-bit double under tag 2.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JewelCostConfig")]
    public partial class JewelCostConfig : global::ProtoBuf.IExtensible
    {
        private int _miningTimes;

        private double _moneyCost;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Because IsRequired is set, a count of 0 is still written; as a varint, a count of 5 fits
        /// in one byte after the key byte 0x08, and any value up to 127 does the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"miningTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int miningTimes
        {
            get { return _miningTimes; }
            set { _miningTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"moneyCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double moneyCost
        {
            get { return _moneyCost; }
            set { _moneyCost = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
