/*
 * Groups many daily counters and lists into one protobuf-net message, from mysteryCave fields
 * through blackMarket, wanted, wish, gift and kill values. Each member is matched by tag number;
 * optional scalars equal to their default are skipped and keep their initial value when absent, so
 * a reader cannot tell 0 from "not sent". The four lists are created with the object and filled by
 * appending on read. wantedTotalDamage has a separate string companion at tag 17 that the class
 * never derives from it. Unknown tags are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name = "ZeroOclockRefreshProto")]
    [Serializable]
    public class ZeroOclockRefreshProto : IExtensible
    {
        /// <summary>
        /// A double default of 0 is skipped when writing; absence on read leaves 0.
        /// </summary>
        private double _mysteryCaveAdvanceExp;
        [DefaultValue(0D)]
        [ProtoMember(1, IsRequired = false, Name = "mysteryCaveAdvanceExp", DataFormat = DataFormat.TwosComplement)]
        public double mysteryCaveAdvanceExp
        {
            get { return _mysteryCaveAdvanceExp; }
            set { _mysteryCaveAdvanceExp = value; }
        }

        /// <summary>
        /// The remaining counts at tags 2 to 4 are plain ints with no range checks here, so a
        /// negative value is written as a ten-byte varint.
        /// </summary>
        private int _mysteryCaveCurLevel;
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = "mysteryCaveCurLevel", DataFormat = DataFormat.TwosComplement)]
        public int mysteryCaveCurLevel
        {
            get { return _mysteryCaveCurLevel; }
            set { _mysteryCaveCurLevel = value; }
        }

        private int _mysteryCaveDayRemain;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "mysteryCaveDayRemain", DataFormat = DataFormat.TwosComplement)]
        public int mysteryCaveDayRemain
        {
            get { return _mysteryCaveDayRemain; }
            set { _mysteryCaveDayRemain = value; }
        }

        private int _mysteryCaveTurnRemain;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = "mysteryCaveTurnRemain", DataFormat = DataFormat.TwosComplement)]
        public int mysteryCaveTurnRemain
        {
            get { return _mysteryCaveTurnRemain; }
            set { _mysteryCaveTurnRemain = value; }
        }

        /// <summary>
        /// Never null and has no setter; reading appends each tag-5 ToolProto element in stream
        /// order, and an empty list writes nothing.
        /// </summary>
        private readonly List<ToolProto> _mysteryCaveTool = new List<ToolProto>();
        [ProtoMember(5, Name = "mysteryCaveTool", DataFormat = DataFormat.Default)]
        public List<ToolProto> mysteryCaveTool
        {
            get { return _mysteryCaveTool; }
        }

        /// <summary>
        /// Tags 6 to 8 are independent counters; the class keeps no total or limit across them.
        /// </summary>
        private int _blackMarketCaptureNum;
        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = "blackMarketCaptureNum", DataFormat = DataFormat.TwosComplement)]
        public int blackMarketCaptureNum
        {
            get { return _blackMarketCaptureNum; }
            set { _blackMarketCaptureNum = value; }
        }

        private int _blackMarketHitNum;
        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name = "blackMarketHitNum", DataFormat = DataFormat.TwosComplement)]
        public int blackMarketHitNum
        {
            get { return _blackMarketHitNum; }
            set { _blackMarketHitNum = value; }
        }

        private int _blackMarketRefreshNum;
        [DefaultValue(0)]
        [ProtoMember(8, IsRequired = false, Name = "blackMarketRefreshNum", DataFormat = DataFormat.TwosComplement)]
        public int blackMarketRefreshNum
        {
            get { return _blackMarketRefreshNum; }
            set { _blackMarketRefreshNum = value; }
        }

        /// <summary>
        /// The name is used as it stands, because changing Name in ProtoMember would not alter the
        /// wire format, which depends only on tag 9.
        /// </summary>
        private int _greateSecretPlaceBattleTimes;
        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name = "greateSecretPlaceBattleTimes", DataFormat = DataFormat.TwosComplement)]
        public int greateSecretPlaceBattleTimes
        {
            get { return _greateSecretPlaceBattleTimes; }
            set { _greateSecretPlaceBattleTimes = value; }
        }

        /// <summary>
        /// Separate from wantedTotalDamageBig at tag 17; setting one leaves the other unchanged.
        /// </summary>
        private double _wantedTotalDamage;
        [DefaultValue(0D)]
        [ProtoMember(10, IsRequired = false, Name = "wantedTotalDamage", DataFormat = DataFormat.TwosComplement)]
        public double wantedTotalDamage
        {
            get { return _wantedTotalDamage; }
            set { _wantedTotalDamage = value; }
        }

        /// <summary>
        /// Not packed, so each element gets its own tag: [3, 7] is written as tag, 3, tag, 7, four
        /// bytes. Duplicates and order are kept as given.
        /// </summary>
        private readonly List<int> _wantedAlreadyGot = new List<int>();
        [ProtoMember(11, Name = "wantedAlreadyGot", DataFormat = DataFormat.TwosComplement)]
        public List<int> wantedAlreadyGot
        {
            get { return _wantedAlreadyGot; }
        }

        /// <summary>
        /// A count of 0 is skipped like the other optional ints.
        /// </summary>
        private int _wantedChallengeTimes;
        [DefaultValue(0)]
        [ProtoMember(12, IsRequired = false, Name = "wantedChallengeTimes", DataFormat = DataFormat.TwosComplement)]
        public int wantedChallengeTimes
        {
            get { return _wantedChallengeTimes; }
            set { _wantedChallengeTimes = value; }
        }

        private int _wishTimes;
        [DefaultValue(0)]
        [ProtoMember(13, IsRequired = false, Name = "wishTimes", DataFormat = DataFormat.TwosComplement)]
        public int wishTimes
        {
            get { return _wishTimes; }
            set { _wishTimes = value; }
        }

        /// <summary>
        /// weeklyGiftGot and dailyGiftGot at tags 14 and 15 follow the same unpacked,
        /// append-on-read rules as wantedAlreadyGot.
        /// </summary>
        private readonly List<int> _weeklyGiftGot = new List<int>();
        [ProtoMember(14, Name = "weeklyGiftGot", DataFormat = DataFormat.TwosComplement)]
        public List<int> weeklyGiftGot
        {
            get { return _weeklyGiftGot; }
        }

        private readonly List<int> _dailyGiftGot = new List<int>();
        [ProtoMember(15, Name = "dailyGiftGot", DataFormat = DataFormat.TwosComplement)]
        public List<int> dailyGiftGot
        {
            get { return _dailyGiftGot; }
        }

        /// <summary>
        /// Optional with default 0; no upper bound is checked.
        /// </summary>
        private int _killNum;
        [DefaultValue(0)]
        [ProtoMember(16, IsRequired = false, Name = "killNum", DataFormat = DataFormat.TwosComplement)]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }

        /// <summary>
        /// An empty string is the default and is not sent.
        /// </summary>
        private string _wantedTotalDamageBig = "";
        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name = "wantedTotalDamageBig", DataFormat = DataFormat.Default)]
        public string wantedTotalDamageBig
        {
            get { return _wantedTotalDamageBig; }
            set { _wantedTotalDamageBig = value; }
        }

        /// <summary>
        /// Holds tags not declared here so they survive a re-serialize.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
