/*
 * Wraps a single keyword string as a one-field protobuf-net message, written under tag 1 as a
 * length-prefixed UTF-8 string.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KeywordsFilterConfig")]
    public partial class KeywordsFilterConfig : global::ProtoBuf.IExtensible
    {
        private string _keyword;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The key byte is 0x0A, field 1 with wire type 2, so a three-letter ASCII keyword takes
        /// five bytes in all: key, length and three characters.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"keyword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string keyword
        {
            get { return _keyword; }
            set { _keyword = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
