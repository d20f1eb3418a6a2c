/*
 * Gives the stats of one newbie boss as a five-int protobuf-net message: ID, damage, HP, critical
 * rate and parry rate under tags 1 to 5. All travel as TwosComplement varints and are stored as
 * given, with no ranges enforced.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NBossConfig")]
    public partial class NBossConfig : global::ProtoBuf.IExtensible
    {
        private int _NewbieBossID;

        private int _NewbieBossDamageAttack;

        private int _NewbieBossHP;

        private int _NewbieBossCriticalRate;

        private int _NewbieBossParryRate;

        /// <summary>
        /// Keeps wire fields this class does not define, so that re-serializing does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// NewbieBossID under tag 1 is the only identifier in this row.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"NewbieBossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossID
        {
            get { return _NewbieBossID; }
            set { _NewbieBossID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"NewbieBossDamageAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossDamageAttack
        {
            get { return _NewbieBossDamageAttack; }
            set { _NewbieBossDamageAttack = value; }
        }

        /// <summary>
        /// NewbieBossHP is an int, so values above 2,147,483,647 cannot be stored, and an HP of
        /// 50000 encodes in three varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"NewbieBossHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossHP
        {
            get { return _NewbieBossHP; }
            set { _NewbieBossHP = value; }
        }

        /// <summary>
        /// The two rates are ints with no scale applied here, so a stored 15 is returned as 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"NewbieBossCriticalRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossCriticalRate
        {
            get { return _NewbieBossCriticalRate; }
            set { _NewbieBossCriticalRate = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"NewbieBossParryRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossParryRate
        {
            get { return _NewbieBossParryRate; }
            set { _NewbieBossParryRate = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
