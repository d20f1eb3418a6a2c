/*
 * Describes one entry of a wish ranking as a protobuf-net message of four ints. rank and itemId
 * are required and always sent; itemNum and myNum are optional, skipped when 0, and read back as 0
 * when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "WishRankDetailProto")]
    [Serializable]
    public class WishRankDetailProto : IExtensible
    {
        /// <summary>
        /// Required, so a rank of 0 is written explicitly rather than dropped.
        /// </summary>
        private int _rank;
        [ProtoMember(1, IsRequired = true, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _itemId;
        [ProtoMember(2, IsRequired = true, Name = "itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Optional with default 0; the class does not compare itemNum with myNum or bound either
        /// of them.
        /// </summary>
        private int _itemNum;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "itemNum", DataFormat = DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        private int _myNum;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "myNum", DataFormat = DataFormat.TwosComplement)]
        public int myNum
        {
            get { return _myNum; }
            set { _myNum = value; }
        }

        /// <summary>
        /// Created only on demand; holds unknown tags from a read.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
