/*
 * Protobuf-net contract for one access entry: five required fields with tags 1 to 5, each a plain
 * property over a private backing field, plus an extension slot.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AccessConfig")]
    public partial class AccessConfig : global::ProtoBuf.IExtensible
    {
        private int _AccessID;

        private string _Icon;

        private string _FunctionName;

        private string _Description;

        private int _FunctionVersionNeeded;

        /// <summary>
        /// Holds fields read from the wire that have no member here; GetExtensionObject creates it
        /// on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag numbers and field types define the wire format, so changing either breaks reading
        /// data written under the old contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AccessID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AccessID
        {
            get { return _AccessID; }
            set { _AccessID = value; }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it holds its default value, here
        /// a null or empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"FunctionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FunctionName
        {
            get { return _FunctionName; }
            set { _FunctionName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionVersionNeeded
        {
            get { return _FunctionVersionNeeded; }
            set { _FunctionVersionNeeded = value; }
        }

        /// <summary>
        /// Explicit interface member; Extensible.GetExtensionObject creates the store only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
