/*
 * Describes one retinue entry inside BattlePersonInfoProto as a protobuf-net message of four ints,
 * matched by tag number. All four are required, so each is written even when it is 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [ProtoContract(Name = "BattleRetinueProto")]
    [Serializable]
    public class BattleRetinueProto : IExtensible
    {
        /// <summary>
        /// With IsRequired true and no DefaultValue, an id of 0 is still sent as its tag plus a
        /// one-byte varint, unlike the optional ints in other messages.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _lv;
        [ProtoMember(2, IsRequired = true, Name = "lv", DataFormat = DataFormat.TwosComplement)]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _rank;
        [ProtoMember(3, IsRequired = true, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _raise;
        [ProtoMember(4, IsRequired = true, Name = "raise", DataFormat = DataFormat.TwosComplement)]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        /// <summary>
        /// Keeps unknown tags from a read so they are written back unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
