/*
 * Declares the protobuf-net message contracts that the client and server exchange for currency
 * purchases, VIP experience, revival, mystery stones, stone gambling and the "GreateSecretPlace"
 * feature. Each class maps C# properties to protobuf field numbers through ProtoMember attributes,
 * and only those numbers and the wire types go on the wire, so renaming a property is harmless
 * while renumbering a tag breaks compatibility. Larger messages are built by nesting smaller ones:
 * stone info sits inside operation, split and gamble replies, and secret-place state sits inside
 * reset and auto-up replies. Every class implements IExtensible, so fields with unknown tags are
 * kept across a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	/// <summary>
	/// Only result is required and is always written, even when it is 0. The four optional fields
	/// are skipped on write when they equal their DefaultValue, and a reader then sees 0 or false,
	/// so a receiver cannot tell an absent amount from an amount of zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuyDiamandResponseProto")]
	public class BuyDiamandResponseProto : IExtensible
	{
		/// <summary>
		/// TwosComplement encodes the int as a plain varint. Field 1 with that wire type has the
		/// key byte 0x08, so result = 0 goes out as the two bytes 08 00, while a negative result is
		/// sign-extended and takes ten varint bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		public int result { get; set; }
		[ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int amount { get; set; }
		[ProtoMember(3, IsRequired = false, Name=@"MoneyMinus", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int MoneyMinus { get; set; }
		[ProtoMember(4, IsRequired = false, Name=@"isFirst", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool isFirst { get; set; }
		[ProtoMember(5, IsRequired = false, Name=@"diamandGet", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int diamandGet { get; set; }

		/// <summary>
		/// Holds fields whose tag numbers this class does not declare, such as fields from a newer
		/// sender. protobuf-net keeps them here and writes them back on re-serialization. The field
		/// stays null until an unknown field is actually met or an extension is requested.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation that protobuf-net calls. With createIfMissing false it
		/// hands back whatever is stored, possibly null. With true it creates and stores an
		/// extension object through the ref argument first.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Both vipLevel and vipExp are required and therefore always written. increaseExp is omitted
	/// when it equals 0d, so a reader sees 0 both for "no increase sent" and for an increase of
	/// exactly zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"VipExpChangeProto")]
	public class VipExpChangeProto : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name=@"vipLevel", DataFormat = DataFormat.TwosComplement)]
		public int vipLevel { get; set; }
		[ProtoMember(2, IsRequired = true, Name=@"vipExp", DataFormat = DataFormat.TwosComplement)]
		public double vipExp { get; set; }
		[ProtoMember(3, IsRequired = false, Name=@"increaseExp", DataFormat = DataFormat.TwosComplement), DefaultValue(0d)]
		public double increaseExp { get; set; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    /// <summary>
    /// result is always sent. aliveGold is a double that is dropped from the stream when it is 0,
    /// so receivers read 0 when it is absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerAliveResponseProto")]
    public class PlayerAliveResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"aliveGold", DataFormat = DataFormat.TwosComplement), DefaultValue(0d)]
        public double aliveGold { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// result is always present. reborns and staminaRecover are omitted when 0 and read back as 0
    /// when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RebornsResponseProto")]
    public class RebornsResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"reborns", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int reborns { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"staminaRecover", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int staminaRecover { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #region mystery stone  神秘石
    /// <summary>
    /// Describes one stone. It is used on its own in OperationMysteryStoneResponseProto and
    /// GambleStoneRewardProto, and as list entries in MysteryStoneProto. id and stoneId are
    /// required, so both are serialized even when zero. level, isInlay and num fall back to 0 or
    /// false when missing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MysteryStoneInfoProto")]
    public class MysteryStoneInfoProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = @"stoneId", DataFormat = DataFormat.TwosComplement)]
        public int stoneId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int level { get; set; }

        /// <summary>
        /// DataFormat.Default for a bool writes a varint of 0 or 1. Because the default is false,
        /// only true values reach the wire.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"isInlay", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool isInlay { get; set; }

        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int num { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Plain pair of an int type and an int value. type is always written, and value is omitted
    /// when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AttributeBonusProto")]
    public class AttributeBonusProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int value { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Aggregates stone data in four repeated fields. msInfo holds full stone records, and the
    /// other three reuse the StoneIntIntProto pair type, so only the tag number (2, 3 or 4) tells
    /// their lists apart on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MysteryStoneProto")]
    public class MysteryStoneProto : IExtensible
    {
        /// <summary>
        /// The list is created with the object and has no setter, so it is never null. When
        /// decoding, protobuf-net adds each incoming element to this existing instance: a message
        /// carrying three msInfo entries results in three Add calls. An empty list writes nothing.
        /// </summary>
        private readonly List<MysteryStoneInfoProto> _msInfo = new List<MysteryStoneInfoProto>();
        [ProtoMember(1, Name = @"msInfo", DataFormat = DataFormat.Default)]
        public List<MysteryStoneInfoProto> msInfo
        {
            get { return _msInfo; }
        }

        /// <summary>
        /// Same element type as greatSP and stoneUpgrade. Moving an entry between these lists
        /// changes only the tag it is written under.
        /// </summary>
        private readonly List<StoneIntIntProto> _stoneInfo = new List<StoneIntIntProto>();
        [ProtoMember(2, Name = @"stoneInfo", DataFormat = DataFormat.Default)]
        public List<StoneIntIntProto> stoneInfo
        {
            get { return _stoneInfo; }
        }

        private readonly List<StoneIntIntProto> _greatSP = new List<StoneIntIntProto>();
        [ProtoMember(3, Name = @"greatSP", DataFormat = DataFormat.Default)]
        public List<StoneIntIntProto> greatSP
        {
            get { return _greatSP; }
        }

        private readonly List<StoneIntIntProto> _stoneUpgrade = new List<StoneIntIntProto>();
        [ProtoMember(4, Name = @"stoneUpgrade", DataFormat = DataFormat.Default)]
        public List<StoneIntIntProto> stoneUpgrade
        {
            get { return _stoneUpgrade; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two optional ints with default 0. An instance holding (0, 0) serializes to zero bytes, and
    /// both values read back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StoneIntIntProto")]
    public class StoneIntIntProto : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"intValue1", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int intValue1 { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"intValue2", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int intValue2 { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request the client sends for a single-stone action. id and operationType are always written.
    /// weaponId and inlayNum are omitted when 0, so the receiver reads 0 for them whether they were
    /// left unset or set to zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"OperationMysteryStoneRequestProto")]
    public class OperationMysteryStoneRequestProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = @"operationType", DataFormat = DataFormat.TwosComplement)]
        public int operationType { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"weaponId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int weaponId { get; set; }

        [ProtoMember(4, IsRequired = false, Name = @"inlayNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int inlayNum { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// result is always written. The nested stone and originalNum are optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"OperationMysteryStoneResponseProto")]
    public class OperationMysteryStoneResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        /// <summary>
        /// A nested message is written only when the reference is non-null. After decoding, a reply
        /// without field 2 leaves this property null, so callers must check it before reading stone
        /// fields.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"msInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MysteryStoneInfoProto msInfo { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"originalNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int originalNum { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Unlike OperationMysteryStoneResponseProto, msInfo here is a whole MysteryStoneProto with all
    /// four of its lists rather than a single stone record. It may be null when absent. originalNum
    /// and apartNum default to 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"oneKeyApartResponseProto")]
    public class oneKeyApartResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"msInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MysteryStoneProto msInfo { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"originalNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int originalNum { get; set; }

        [ProtoMember(4, IsRequired = false, Name = @"apartNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int apartNum { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper whose only content is a repeated list of masters. An instance with an empty list
    /// encodes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GambleStoneInfoProto")]
    public class GambleStoneInfoProto : IExtensible
    {
        private readonly List<GambleStoneMasterProto> _gsMaster = new List<GambleStoneMasterProto>();
        [ProtoMember(1, Name = @"gsMaster", DataFormat = DataFormat.Default)]
        public List<GambleStoneMasterProto> gsMaster
        {
            get { return _gsMaster; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// id is required. isUnlock is written only when true.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GambleStoneMasterProto")]
    public class GambleStoneMasterProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"isUnlock", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool isUnlock { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Here gsMaster is a flat list of GambleStoneMasterProto directly under the response, unlike
    /// GambleStoneResponseProto, which wraps masters one level deeper.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SummonCainResponseProto")]
    public class SummonCainResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        private readonly List<GambleStoneMasterProto> _gsMaster = new List<GambleStoneMasterProto>();
        [ProtoMember(2, Name = @"gsMaster", DataFormat = DataFormat.Default)]
        public List<GambleStoneMasterProto> gsMaster
        {
            get { return _gsMaster; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// isTenGamble is required, so even false is sent, as the bytes 08 00. isOnekeyGamble is
    /// written only when true and reads back as false when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GambleStoneRequestProto")]
    public class GambleStoneRequestProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"isTenGamble", DataFormat = DataFormat.Default)]
        public bool isTenGamble { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"isOnekeyGamble", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool isOnekeyGamble { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries the gamble outcome: result is always written, and the reward list, the unlock flag,
    /// the master info and onekeyResultType are optional. The unlock flag reads back false and
    /// onekeyResultType reads back 0 when they are not sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GambleStoneResponseProto")]
    public class GambleStoneResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        private readonly List<GambleStoneRewardProto> _reward = new List<GambleStoneRewardProto>();
        [ProtoMember(2, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<GambleStoneRewardProto> reward
        {
            get { return _reward; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"isUnlockNextMaster", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool isUnlockNextMaster { get; set; }

        /// <summary>
        /// Element type is GambleStoneInfoProto, and each of those holds its own gsMaster list of
        /// GambleStoneMasterProto. Reaching an individual master therefore goes through two levels,
        /// reward.gsMaster[i].gsMaster[j], which differs from SummonCainResponseProto.
        /// </summary>
        private readonly List<GambleStoneInfoProto> _gsMaster = new List<GambleStoneInfoProto>();
        [ProtoMember(4, Name = @"gsMaster", DataFormat = DataFormat.Default)]
        public List<GambleStoneInfoProto> gsMaster
        {
            get { return _gsMaster; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"onekeyResultType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int onekeyResultType { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both fields are optional nested messages that are null by default. A decoded reward can
    /// carry an ItemProto, a stone, both or neither, so each must be null-checked.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GambleStoneRewardProto")]
    public class GambleStoneRewardProto : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"stoneEssence", DataFormat = DataFormat.Default), DefaultValue(null)]
        public ItemProto stoneEssence { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"ms", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MysteryStoneInfoProto ms { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    #endregion

    #region greate secretPlace
    /// <summary>
    /// State for the secret-place feature. level is required, the other scalars default to 0, and
    /// opponent is null when not sent. The two lists are get-only and filled in place during
    /// decoding.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GreateSecretPlaceProto")]
    public class GreateSecretPlaceProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"highestLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int highestLevel { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"opponent", DataFormat = DataFormat.Default), DefaultValue(null)]
        public OpponentProto opponent { get; set; }

        private readonly List<ItemProto> _reward = new List<ItemProto>();
        [ProtoMember(4, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<ItemProto> reward
        {
            get { return _reward; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"mysteryStoneOriginal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int mysteryStoneOriginal { get; set; }

        /// <summary>
        /// A long encoded as a varint under tag 6. It is left off the wire when it is 0L, so a
        /// missing countDown reads as 0.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"countDown", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
        public long countDown { get; set; }

        /// <summary>
        /// Same get-only pattern as reward: decoded entries are appended to this instance, and the
        /// property is never null.
        /// </summary>
        private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
        [ProtoMember(7, Name = @"retinueFormation", DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// result is always sent. greateSP is null when omitted, and battleTimes defaults to 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ResetGreateSPResponseProto")]
    public class ResetGreateSPResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"greateSP", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GreateSecretPlaceProto greateSP { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"battleTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int battleTimes { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reward list at tag 3 here is separate from the reward list inside greateSP, which sits
    /// at tag 4 of the nested message. A decoded reply can fill either list, both or neither, and
    /// each is read independently.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AutoUpGreateSPResponseProto")]
    public class AutoUpGreateSPResponseProto : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"greateSP", DataFormat = DataFormat.Default), DefaultValue(null)]
        public GreateSecretPlaceProto greateSP { get; set; }

        private readonly List<ItemProto> _reward = new List<ItemProto>();
        [ProtoMember(3, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<ItemProto> reward
        {
            get { return _reward; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    #endregion
}
