/*
 * Describes one weapon entry inside BattlePersonInfoProto as a protobuf-net message. Tags 1 and 2
 * are required and always written; tags 3 and 4 are optional with default 0 and are skipped while
 * 0, which differs from BattleRetinueProto, where all four are required.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "BattleWeaponProto")]
    [Serializable]
    public class BattleWeaponProto : IExtensible
    {
        /// <summary>
        /// Required, so written even when 0; changing this to optional would stop zero ids from
        /// appearing on the wire.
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

        /// <summary>
        /// A rank of 0 is not written, and a reader missing tag 3 leaves it at 0.
        /// </summary>
        private int _rank;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _raise;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "raise", DataFormat = DataFormat.TwosComplement)]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        /// <summary>
        /// Stores tags not declared here for round-tripping.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
