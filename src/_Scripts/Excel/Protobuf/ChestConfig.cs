/*
 * Carries one chest record as a protobuf-net message: an ID, a name, a prefab name, an icon and an
 * integer LeaveTime. Unknown fields are held in the extension object.
 */
using ProtoBuf;
using System;

namespace m
{
    [ProtoContract(Name = @"ChestConfig")]
    [Serializable]
    public class ChestConfig : IExtensible
    {
        private int _ID;
        private string _Name;
        private string _relatedPrefabName;
        private string _Icon;
        private int _LeaveTime;

        [ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"relatedPrefabName", DataFormat = DataFormat.Default)]
        public string relatedPrefabName
        {
            get { return _relatedPrefabName; }
            set { _relatedPrefabName = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        /// <summary>
        /// LeaveTime is an int with no unit given in the code. Because of the TwosComplement
        /// varint, a negative value takes ten bytes after the key.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"LeaveTime", DataFormat = DataFormat.TwosComplement)]
        public int LeaveTime
        {
            get { return _LeaveTime; }
            set { _LeaveTime = value; }
        }

        /// <summary>
        /// Unknown fields from input are kept here so a later save writes them back.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Returns null when nothing has been stored and createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
