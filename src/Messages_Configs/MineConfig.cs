/*
 * Describes one mine as a protobuf-net message made of an int ID under tag 1 and four strings
 * under tags 2 to 5: a name, two icon strings and a production type. The strings are kept exactly
 * as read, and no lookup or parsing of them happens here.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MineConfig")]
    public partial class MineConfig : global::ProtoBuf.IExtensible
    {
        private int _MineID;

        private string _MineName;

        private string _MineIcon;

        private string _MineNameIcon;

        private string _ProductionType;

        /// <summary>
        /// Holds unrecognised fields from a parsed message so that protobuf-net can write them back
        /// when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MineID
        {
            get { return _MineID; }
            set { _MineID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MineName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MineName
        {
            get { return _MineName; }
            set { _MineName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"MineIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MineIcon
        {
            get { return _MineIcon; }
            set { _MineIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"MineNameIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MineNameIcon
        {
            get { return _MineNameIcon; }
            set { _MineNameIcon = value; }
        }

        /// <summary>
        /// ProductionType is a free string rather than an enum or a number, so the class accepts
        /// any text and does not give it a meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ProductionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductionType
        {
            get { return _ProductionType; }
            set { _ProductionType = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
