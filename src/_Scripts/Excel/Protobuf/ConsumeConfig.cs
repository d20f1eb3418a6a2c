/*
 * Holds a set of sixteen integers as a protobuf-net message: ConsumeTimes, followed by fifteen
 * cost and price values. Every field is a required varint int, so each serialized instance writes
 * all sixteen values, zeros included. Unknown fields read from input go into the extension object
 * and are written back on save.
 */
using ProtoBuf;
using System;

namespace m
{
    [ProtoContract(Name = @"ConsumeConfig")]
    [Serializable]
    public class ConsumeConfig : IExtensible
    {
        /// <summary>
        /// All sixteen backing fields are ints and start at 0 until data is read.
        /// </summary>
        private int _ConsumeTimes;
        private int _BuySingleBossTimesConsume;
        private int _BuyStaminaConsume;
        private int _ArenaConsume;
        private int _SecretPlaceConsume;
        private int _LadderConsume;
        private int _GoblinsTreasuresConsume;
        private int _MineConsume;
        private int _WantedConsume;
        private int _WishConsume;
        private int _RebornStoneConsume;
        private int _BuyGuildBossConsume;
        private int _FruitPrice;
        private int _DicePrice;
        private int _ControlledDicePrice;
        private int _PeakArenaConsume;

        /// <summary>
        /// ConsumeTimes is field 1, but this class does not treat it as a key. Nothing here makes
        /// it unique across instances.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"ConsumeTimes", DataFormat = DataFormat.TwosComplement)]
        public int ConsumeTimes
        {
            get { return _ConsumeTimes; }
            set { _ConsumeTimes = value; }
        }

        /// <summary>
        /// Each cost below is a TwosComplement varint. Values 0 to 127 take one byte after the key
        /// and 128 to 16383 take two, so a cost of 300 in field 2 is written as 10 AC 02.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"BuySingleBossTimesConsume", DataFormat = DataFormat.TwosComplement)]
        public int BuySingleBossTimesConsume
        {
            get { return _BuySingleBossTimesConsume; }
            set { _BuySingleBossTimesConsume = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"BuyStaminaConsume", DataFormat = DataFormat.TwosComplement)]
        public int BuyStaminaConsume
        {
            get { return _BuyStaminaConsume; }
            set { _BuyStaminaConsume = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"ArenaConsume", DataFormat = DataFormat.TwosComplement)]
        public int ArenaConsume
        {
            get { return _ArenaConsume; }
            set { _ArenaConsume = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"SecretPlaceConsume", DataFormat = DataFormat.TwosComplement)]
        public int SecretPlaceConsume
        {
            get { return _SecretPlaceConsume; }
            set { _SecretPlaceConsume = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"LadderConsume", DataFormat = DataFormat.TwosComplement)]
        public int LadderConsume
        {
            get { return _LadderConsume; }
            set { _LadderConsume = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"GoblinsTreasuresConsume", DataFormat = DataFormat.TwosComplement)]
        public int GoblinsTreasuresConsume
        {
            get { return _GoblinsTreasuresConsume; }
            set { _GoblinsTreasuresConsume = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"MineConsume", DataFormat = DataFormat.TwosComplement)]
        public int MineConsume
        {
            get { return _MineConsume; }
            set { _MineConsume = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"WantedConsume", DataFormat = DataFormat.TwosComplement)]
        public int WantedConsume
        {
            get { return _WantedConsume; }
            set { _WantedConsume = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = @"WishConsume", DataFormat = DataFormat.TwosComplement)]
        public int WishConsume
        {
            get { return _WishConsume; }
            set { _WishConsume = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"RebornStoneConsume", DataFormat = DataFormat.TwosComplement)]
        public int RebornStoneConsume
        {
            get { return _RebornStoneConsume; }
            set { _RebornStoneConsume = value; }
        }

        [ProtoMember(12, IsRequired = true, Name = @"BuyGuildBossConsume", DataFormat = DataFormat.TwosComplement)]
        public int BuyGuildBossConsume
        {
            get { return _BuyGuildBossConsume; }
            set { _BuyGuildBossConsume = value; }
        }

        /// <summary>
        /// Prices use the same encoding as the costs. Nothing here keeps them non-negative, and a
        /// negative price takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = @"FruitPrice", DataFormat = DataFormat.TwosComplement)]
        public int FruitPrice
        {
            get { return _FruitPrice; }
            set { _FruitPrice = value; }
        }

        [ProtoMember(14, IsRequired = true, Name = @"DicePrice", DataFormat = DataFormat.TwosComplement)]
        public int DicePrice
        {
            get { return _DicePrice; }
            set { _DicePrice = value; }
        }

        [ProtoMember(15, IsRequired = true, Name = @"ControlledDicePrice", DataFormat = DataFormat.TwosComplement)]
        public int ControlledDicePrice
        {
            get { return _ControlledDicePrice; }
            set { _ControlledDicePrice = value; }
        }

        /// <summary>
        /// PeakArenaConsume is field 16, whose key is the two bytes 80 01.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"PeakArenaConsume", DataFormat = DataFormat.TwosComplement)]
        public int PeakArenaConsume
        {
            get { return _PeakArenaConsume; }
            set { _PeakArenaConsume = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net first needs to store unknown fields.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Reachable only through an IExtensible reference. It creates the extension only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
