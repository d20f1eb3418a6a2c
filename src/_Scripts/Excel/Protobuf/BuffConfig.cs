/*
 * Describes one buff as a protobuf-net message: icon, name and description strings, integer type
 * codes, a float effect value, a stack limit, a debuff-immunity flag, a trigger ID and several
 * level and percentage integers. Reading and writing both go through the numbered properties.
 * Unknown fields are kept in the extension object so they survive a round trip.
 */
using ProtoBuf;
using System;

namespace m
{
    [ProtoContract(Name = @"BuffConfig")]
    [Serializable]
    public class BuffConfig : IExtensible
    {
        /// <summary>
        /// Before any data is read, these hold 0, null or false.
        /// </summary>
        private int _BuffID;
        private string _BuffIcon;
        private string _BuffName;
        private int _BuffDisplayType;
        private string _BuffDescription;
        private int _TargetType;
        private int _AttributeType;
        private float _SingleEffectValue;
        private int _MaxStackTimes;
        private bool _ImmuneToDebuff;
        private int _ActivateTriggerID;
        private int _MultiStrikeLevel;
        private int _AssistantAttackLevel;
        private int _BlessingLevel;
        private int _ResistanceLevel;
        private int _ActiveSkillPercentageUp;

        [ProtoMember(1, IsRequired = true, Name = @"BuffID", DataFormat = DataFormat.TwosComplement)]
        public int BuffID
        {
            get { return _BuffID; }
            set { _BuffID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"BuffIcon", DataFormat = DataFormat.Default)]
        public string BuffIcon
        {
            get { return _BuffIcon; }
            set { _BuffIcon = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"BuffName", DataFormat = DataFormat.Default)]
        public string BuffName
        {
            get { return _BuffName; }
            set { _BuffName = value; }
        }

        /// <summary>
        /// BuffDisplayType, TargetType and AttributeType are raw int codes with no enum here. Any
        /// integer, including negatives, deserializes into them.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"BuffDisplayType", DataFormat = DataFormat.TwosComplement)]
        public int BuffDisplayType
        {
            get { return _BuffDisplayType; }
            set { _BuffDisplayType = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"BuffDescription", DataFormat = DataFormat.Default)]
        public string BuffDescription
        {
            get { return _BuffDescription; }
            set { _BuffDescription = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"TargetType", DataFormat = DataFormat.TwosComplement)]
        public int TargetType
        {
            get { return _TargetType; }
            set { _TargetType = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"AttributeType", DataFormat = DataFormat.TwosComplement)]
        public int AttributeType
        {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }

        /// <summary>
        /// SingleEffectValue is the only float in the message. It is a fixed 32-bit field under key
        /// 0x45, so 0.25f is written as 45 00 00 80 3E.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"SingleEffectValue", DataFormat = DataFormat.FixedSize)]
        public float SingleEffectValue
        {
            get { return _SingleEffectValue; }
            set { _SingleEffectValue = value; }
        }

        /// <summary>
        /// MaxStackTimes is stored as given. This class does not reject a value of zero or less.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"MaxStackTimes", DataFormat = DataFormat.TwosComplement)]
        public int MaxStackTimes
        {
            get { return _MaxStackTimes; }
            set { _MaxStackTimes = value; }
        }

        /// <summary>
        /// A bool in Default format is a varint 0 or 1 under key 0x50 ((10 &lt;&lt; 3) | 0).
        /// IsRequired means false is written as 50 00 rather than left out.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"ImmuneToDebuff", DataFormat = DataFormat.Default)]
        public bool ImmuneToDebuff
        {
            get { return _ImmuneToDebuff; }
            set { _ImmuneToDebuff = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"ActivateTriggerID", DataFormat = DataFormat.TwosComplement)]
        public int ActivateTriggerID
        {
            get { return _ActivateTriggerID; }
            set { _ActivateTriggerID = value; }
        }

        [ProtoMember(12, IsRequired = true, Name = @"MultiStrikeLevel", DataFormat = DataFormat.TwosComplement)]
        public int MultiStrikeLevel
        {
            get { return _MultiStrikeLevel; }
            set { _MultiStrikeLevel = value; }
        }

        [ProtoMember(13, IsRequired = true, Name = @"AssistantAttackLevel", DataFormat = DataFormat.TwosComplement)]
        public int AssistantAttackLevel
        {
            get { return _AssistantAttackLevel; }
            set { _AssistantAttackLevel = value; }
        }

        [ProtoMember(14, IsRequired = true, Name = @"BlessingLevel", DataFormat = DataFormat.TwosComplement)]
        public int BlessingLevel
        {
            get { return _BlessingLevel; }
            set { _BlessingLevel = value; }
        }

        [ProtoMember(15, IsRequired = true, Name = @"ResistanceLevel", DataFormat = DataFormat.TwosComplement)]
        public int ResistanceLevel
        {
            get { return _ResistanceLevel; }
            set { _ResistanceLevel = value; }
        }

        /// <summary>
        /// Field 16 needs the two-byte key 80 01 before its varint value.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"ActiveSkillPercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int ActiveSkillPercentageUp
        {
            get { return _ActiveSkillPercentageUp; }
            set { _ActiveSkillPercentageUp = value; }
        }

        /// <summary>
        /// Unknown-field storage, created lazily through the method below.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this can return null. With true, it creates and keeps an
        /// extension in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
