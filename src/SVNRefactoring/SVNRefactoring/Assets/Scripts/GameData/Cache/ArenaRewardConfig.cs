/*
 * Holds one arena reward row as a protobuf-net contract: a Ranking value with its ArenaCoin and
 * RaiseStone amounts, bound to fields 1 to 3 by their ProtoMember numbers.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArenaRewardConfig")]
    public partial class ArenaRewardConfig : global::ProtoBuf.IExtensible
    {
        private int _Ranking;

        private int _ArenaCoin;

        private int _RaiseStone;

        /// <summary>
        /// Holds fields protobuf-net does not recognise, so a round trip keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required and TwosComplement: the field is always written, as a varint in which a
        /// negative number takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ArenaCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArenaCoin
        {
            get { return _ArenaCoin; }
            set { _ArenaCoin = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RaiseStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseStone
        {
            get { return _RaiseStone; }
            set { _RaiseStone = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
