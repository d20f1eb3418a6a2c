/*
 * Holds one row of aptitude display data as a protobuf-net contract: a starting aptitude value, a
 * string, a rarity id and two animation color strings. Fields 1 to 5 are bound by the numbers in
 * their ProtoMember attributes, which are what the data must match.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AptitudeStringConfig")]
    public partial class AptitudeStringConfig : global::ProtoBuf.IExtensible
    {
        private int _AptitudeStartFrom;

        /// <summary>
        /// Spelled ApptitudeString in both the field and the contract Name; in binary data only
        /// field number 2 identifies it.
        /// </summary>
        private string _ApptitudeString;

        private int _TargetRarityID;

        /// <summary>
        /// The colors are kept as raw strings, and this contract does not parse them.
        /// </summary>
        private string _AnimationStartColor;

        private string _AnimationEndColor;

        /// <summary>
        /// protobuf-net holds unrecognised fields here, so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AptitudeStartFrom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AptitudeStartFrom
        {
            get { return _AptitudeStartFrom; }
            set { _AptitudeStartFrom = value; }
        }

        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ApptitudeString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ApptitudeString
        {
            get { return _ApptitudeString; }
            set { _ApptitudeString = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"TargetRarityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetRarityID
        {
            get { return _TargetRarityID; }
            set { _TargetRarityID = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AnimationStartColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AnimationStartColor
        {
            get { return _AnimationStartColor; }
            set { _AnimationStartColor = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AnimationEndColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AnimationEndColor
        {
            get { return _AnimationEndColor; }
            set { _AnimationEndColor = value; }
        }

        /// <summary>
        /// Creates the extension store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
