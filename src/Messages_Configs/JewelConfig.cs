/*
 * Holds one jewel configuration row of two ints as a protobuf-net message, with OreLevel sent
 * under tag 1 and MiningTimes under tag 2, each as a varint.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JewelConfig")]
    public partial class JewelConfig : global::ProtoBuf.IExtensible
    {
        private int _OreLevel;

        private int _MiningTimes;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0, so the field is always
        /// present on the wire, starting with key byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OreLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OreLevel
        {
            get { return _OreLevel; }
            set { _OreLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MiningTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MiningTimes
        {
            get { return _MiningTimes; }
            set { _MiningTimes = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
