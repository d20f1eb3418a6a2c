/*
 * Describes one month-card offer as a protobuf-net message of eleven required fields. Apart from
 * ID, the values come in five pairs, a general one and an IOS one, for the remark, the price, the
 * immediate reward, the daily reward and the day count. Nothing here picks between the two, so
 * whoever reads the row chooses which member of each pair applies.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MonthCardConfig")]
    public partial class MonthCardConfig : global::ProtoBuf.IExtensible
    {
        private int _ID;

        private string _Remark;

        private string _RemarkIOS;

        private int _Price;

        private int _IOSPrice;

        private int _RewardRightNow;

        private int _RewardRightNowIOS;

        private int _DailyReward;

        private int _DailyRewardIOS;

        private int _GetDays;

        private int _GetDaysIOS;

        /// <summary>
        /// Keeps unrecognised wire fields so a round trip through this class does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Remark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// Each IOS member has its own tag, so setting one side of a pair leaves the other side's
        /// value untouched. Both sides are written because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RemarkIOS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RemarkIOS
        {
            get { return _RemarkIOS; }
            set { _RemarkIOS = value; }
        }

        /// <summary>
        /// Price and IOSPrice are whole ints with no currency or scale applied in this class; a
        /// price of 30 encodes as one varint byte after the key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"IOSPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IOSPrice
        {
            get { return _IOSPrice; }
            set { _IOSPrice = value; }
        }

        /// <summary>
        /// RewardRightNow and its IOS twin sit at tags 6 and 7. Because ints are written with
        /// TwosComplement, a negative value would take ten bytes on the wire, while 0 to 127 takes
        /// one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"RewardRightNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardRightNow
        {
            get { return _RewardRightNow; }
            set { _RewardRightNow = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"RewardRightNowIOS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardRightNowIOS
        {
            get { return _RewardRightNowIOS; }
            set { _RewardRightNowIOS = value; }
        }

        /// <summary>
        /// DailyReward and GetDays are stored separately and never multiplied or summed in this
        /// class, so no total over the card's days is derived here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"DailyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DailyReward
        {
            get { return _DailyReward; }
            set { _DailyReward = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"DailyRewardIOS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DailyRewardIOS
        {
            get { return _DailyRewardIOS; }
            set { _DailyRewardIOS = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"GetDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GetDays
        {
            get { return _GetDays; }
            set { _GetDays = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"GetDaysIOS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GetDaysIOS
        {
            get { return _GetDaysIOS; }
            set { _GetDaysIOS = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
