/*
 * Maps a building entry to a protobuf-net message of eight fields: an ID, an icon, integer width
 * and height, a description, a FunctionID held as a string, an extra movement cost and a flag for
 * showing in fog. Serialization and deserialization both use the numbered properties. Fields this
 * contract does not know are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace m
{
    [ProtoContract(Name = @"BuildingConfig")]
    [Serializable]
    public class BuildingConfig : IExtensible
    {
        private int _BuildingID;
        private string _Icon;
        private int _Width;
        private int _Height;
        private string _Description;
        private string _FunctionID;
        private int _ExtraMovementCost;
        private bool _ShowInFog;

        [ProtoMember(1, IsRequired = true, Name = @"BuildingID", DataFormat = DataFormat.TwosComplement)]
        public int BuildingID
        {
            get { return _BuildingID; }
            set { _BuildingID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        /// <summary>
        /// Width and Height are plain ints with no bounds applied here. Zero or negative sizes pass
        /// through unchanged.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"Width", DataFormat = DataFormat.TwosComplement)]
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"Height", DataFormat = DataFormat.TwosComplement)]
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"Description", DataFormat = DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// FunctionID is a length-delimited string under key 0x32, unlike the integer BuildingID.
        /// Whatever text is stored arrives unparsed, so any interpretation happens elsewhere.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"FunctionID", DataFormat = DataFormat.Default)]
        public string FunctionID
        {
            get { return _FunctionID; }
            set { _FunctionID = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"ExtraMovementCost", DataFormat = DataFormat.TwosComplement)]
        public int ExtraMovementCost
        {
            get { return _ExtraMovementCost; }
            set { _ExtraMovementCost = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"ShowInFog", DataFormat = DataFormat.Default)]
        public bool ShowInFog
        {
            get { return _ShowInFog; }
            set { _ShowInFog = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Returns the stored extension, creating one first only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
