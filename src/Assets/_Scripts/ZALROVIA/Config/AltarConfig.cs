/*
 * Holds one altar config row as a protobuf-net message. It has nine required members tagged 1 to
 * 9, and each is a plain property over its own backing field. It also keeps the extension store
 * that protobuf-net uses for fields it does not map to members. Reading or writing goes through
 * the protobuf-net serializer, which uses the tags and formats in the attributes, not the property
 * names.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AltarConfig")]
    public partial class AltarConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;

        private string _Name;

        private string _RelatedPrefabName;

        private string _EffectIcon;

        private string _EffectDescription;

        private int _StatusID;

        private int _BuffLevel;

        private int _BuffDuration;

        private int _EscapeTimeInSecond;

        /// <summary>
        /// Starts null and is filled by GetExtensionObject only when that call is made with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Wire tag 1. TwosComplement writes the int as a plain varint, so a negative ID takes ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Strings use the default length-prefixed UTF-8 encoding. IsRequired makes the serializer
        /// write the member even when it holds a default value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RelatedPrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RelatedPrefabName
        {
            get { return _RelatedPrefabName; }
            set { _RelatedPrefabName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"EffectIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EffectIcon
        {
            get { return _EffectIcon; }
            set { _EffectIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"EffectDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EffectDescription
        {
            get { return _EffectDescription; }
            set { _EffectDescription = value; }
        }

        /// <summary>
        /// The remaining int members use the same varint encoding as ID; tag numbers, not names,
        /// identify the fields on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"StatusID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StatusID
        {
            get { return _StatusID; }
            set { _StatusID = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"BuffLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuffLevel
        {
            get { return _BuffLevel; }
            set { _BuffLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"BuffDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuffDuration
        {
            get { return _BuffDuration; }
            set { _BuffDuration = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"EscapeTimeInSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EscapeTimeInSecond
        {
            get { return _EscapeTimeInSecond; }
            set { _EscapeTimeInSecond = value; }
        }

        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls to reach the extension store; with
        /// createIfMissing false it returns the current store, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
