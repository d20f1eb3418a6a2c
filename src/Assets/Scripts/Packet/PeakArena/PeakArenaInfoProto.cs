/*
 * Holds the arena summary sent inside EnterPeakArenaProto. It has a required total challenge count
 * on tag 1, an optional total purchase count, a nested PAPlayerInfoProto with the player's own
 * state, a 64-bit time value, a player count and two integer percentages. Every field except tag 1
 * is optional and takes zero or null when it is missing.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PeakArenaInfoProto")]
    public class PeakArenaInfoProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Required, so it is written even when 0.
          /// </summary>
          private int _totalChallengeTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"totalChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalChallengeTimes
        {
          get { return _totalChallengeTimes; }
          set { _totalChallengeTimes = value; }
        }
        private int _totalBuyTimes = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalBuyTimes
        {
          get { return _totalBuyTimes; }
          set { _totalBuyTimes = value; }
        }
        /// <summary>
        /// Nested player record on tag 3, which itself carries lists of opponents, rewards and shop
        /// entries. It stays null if the sender leaves it out.
        /// </summary>
        private PAPlayerInfoProto _playerInfo = null;
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PAPlayerInfoProto playerInfo
        {
          get { return _playerInfo; }
          set { _playerInfo = value; }
        }
        /// <summary>
        /// Has the same name and type as tag 12 of PAPlayerInfoProto, but it is a separate field;
        /// decoding one does not fill the other.
        /// </summary>
        private long _curSeasonEndTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curSeasonEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long curSeasonEndTime
        {
          get { return _curSeasonEndTime; }
          set { _curSeasonEndTime = value; }
        }
        private int _totalPlayerNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalPlayerNum
        {
          get { return _totalPlayerNum; }
          set { _totalPlayerNum = value; }
        }
        /// <summary>
        /// Both percentages are stored as plain ints with no range check, so a value such as 150 or
        /// -5 decodes exactly as it was sent.
        /// </summary>
        private int _upgradePercent = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upgradePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int upgradePercent
        {
          get { return _upgradePercent; }
          set { _upgradePercent = value; }
        }
        private int _degradePercent = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"degradePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int degradePercent
        {
          get { return _degradePercent; }
          set { _degradePercent = value; }
        }
        
        /// <summary>
        /// Unknown tags land here and are written back when the message is encoded again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
