/*
 * Describes the needs of one awakening level as a protobuf-net contract: the rank, raise, level
 * and material amount tied to AwakeLevel. Each property is bound to the field number in its
 * ProtoMember attribute. Those numbers, not the property names, must match the data being read.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AwakeBaseConfig")]
    public partial class AwakeBaseConfig : global::ProtoBuf.IExtensible
    {
        private int _AwakeLevel;

        private int _RankNeeded;

        private int _RaiseNeeded;

        private int _LevelNeeded;

        private int _MaterialAmountNeeded;

        /// <summary>
        /// Through IExtensible, protobuf-net keeps fields with unknown numbers here, so they
        /// survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired makes the field written even when it is 0. TwosComplement stores it as a
        /// plain varint, where a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AwakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AwakeLevel
        {
            get { return _AwakeLevel; }
            set { _AwakeLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RankNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RankNeeded
        {
            get { return _RankNeeded; }
            set { _RankNeeded = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RaiseNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseNeeded
        {
            get { return _RaiseNeeded; }
            set { _RaiseNeeded = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"LevelNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevelNeeded
        {
            get { return _LevelNeeded; }
            set { _LevelNeeded = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"MaterialAmountNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaterialAmountNeeded
        {
            get { return _MaterialAmountNeeded; }
            set { _MaterialAmountNeeded = value; }
        }

        /// <summary>
        /// Creates the extension store only when createIfMissing is true; otherwise it may return
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
