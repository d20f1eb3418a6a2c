/*
 * Declares protobuf-net message contracts with no logic of their own: every class is a set of
 * private backing fields behind properties, and the attributes alone decide how protobuf-net
 * writes and reads them. Each property's tag number is its only identity on the wire. IsRequired
 * and DefaultValue decide whether a zero, false or null value is written or left out. Three
 * responses nest a BlackMarketProto, which holds two lists of BlackMarketItemProto, and two
 * messages nest a MysteryCaveProto, which holds ToolProto and ActivityItemProto lists. Every class
 * implements IExtensible, so tags a class does not declare survive a read followed by a write.
 */
using System.ComponentModel;
using lanmetia;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// Pairs a required result code with four optional ints; soul sits at tag 4 between soulPoint
    /// and id, so the tag numbers do not follow the backing-field order.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"FixSoulResponseProto")]
    public class FixSoulResponseProto : IExtensible
    {
        /// <summary>
        /// Holds fields read with tag numbers this class does not declare. It stays null until
        /// protobuf-net asks with createIfMissing true, and its contents are written back when the
        /// message is serialized again, so passing a message through does not drop them.
        /// </summary>
        private IExtension extensionObject;
    
        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store on demand through
        /// the ref argument; when creation is not requested on an empty message, the null field is
        /// returned.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Backing fields start at zero, which is also the DefaultValue every optional property
        /// here declares. A field absent on the wire and a field sent as zero therefore read back
        /// the same.
        /// </summary>
        private int _result;
        private int _soulLevel;
        private int _soulPoint;
        private int _soul;
        private int _id;

        /// <summary>
        /// IsRequired makes protobuf-net write result even when it is zero. With tag 1 and the
        /// varint wire type the key byte is (1 &lt;&lt; 3) | 0 = 0x08, so result = 0 serializes as
        /// bytes 08 00. Negative codes use plain two's-complement varints rather than zigzag, so
        /// result = -1 costs ten bytes instead of one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Because DefaultValue matches the backing field's initial zero, protobuf-net omits
        /// soulLevel when it is 0. A response with only result = 0 set therefore serializes to just
        /// the two bytes 08 00.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"soulLevel", DataFormat = DataFormat.TwosComplement)]
        public int soulLevel
        {
            get { return _soulLevel; }
            set { _soulLevel = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"soulPoint", DataFormat = DataFormat.TwosComplement)]
        public int soulPoint
        {
            get { return _soulPoint; }
            set { _soulPoint = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"soul", DataFormat = DataFormat.TwosComplement)]
        public int soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }


    }

    /// <summary>
    /// Carries the same soulLevel, soulPoint and id values as FixSoulResponseProto, but at tags 1,
    /// 2 and 3 instead of 2, 3 and 5. Bytes of one message cannot be parsed as the other, so values
    /// must be copied property by property.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"FixSoulProto")]
    public class FixSoulProto : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _soulLevel;
        private int _soulPoint;
        private int _id;

        /// <summary>
        /// Nothing in this message is required. An instance with all three values zero serializes
        /// to zero bytes, and parsing an empty buffer yields exactly such an instance.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"soulLevel", DataFormat = DataFormat.TwosComplement)]
        public int soulLevel
        {
            get { return _soulLevel; }
            set { _soulLevel = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"soulPoint", DataFormat = DataFormat.TwosComplement)]
        public int soulPoint
        {
            get { return _soulPoint; }
            set { _soulPoint = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        

    }












    /// <summary>
    /// Nested inside RefreshBlackMarketResponseProto, HitPotResponseProto and
    /// CapturePotResponseProto at tags 2, 4 and 3 respectively. It groups a required counter, two
    /// optional counters and two lists of BlackMarketItemProto.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"BlackMarketProto")]
    public class BlackMarketProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _refreshNum;
        /// <summary>
        /// The lists are created with the object and exposed without setters, so protobuf-net fills
        /// them in place. They are never null, and reading bytes into an instance that already
        /// holds items appends to the lists rather than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<BlackMarketItemProto> _hitItems = new System.Collections.Generic.List<BlackMarketItemProto>();
        private readonly System.Collections.Generic.List<BlackMarketItemProto> _showItems = new System.Collections.Generic.List<BlackMarketItemProto>();
        private int _captureNum;
        private int _hitNum;

        /// <summary>
        /// Required like the result codes elsewhere, so a zero refreshNum is still written as 08 00
        /// at the start of the nested message's bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"refreshNum", DataFormat = DataFormat.TwosComplement)]
        public int refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }

        /// <summary>
        /// A repeated message field. Each element is written as its own length-delimited entry with
        /// key 0x12, that is (2 &lt;&lt; 3) | 2, in list order. An empty list writes nothing, so
        /// zero items and an absent field read back the same.
        /// </summary>
        [ProtoMember(2, Name = @"hitItems", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<BlackMarketItemProto> hitItems
        {
            get { return _hitItems; }
        }

        /// <summary>
        /// Same encoding as hitItems under tag 3, with key 0x1A. The two lists are independent, so
        /// one item object added to both is written twice and reads back as two separate objects.
        /// </summary>
        [ProtoMember(3, Name = @"showItems", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<BlackMarketItemProto> showItems
        {
            get { return _showItems; }
        }

        /// <summary>
        /// captureNum and hitNum are optional, so either one is left off the wire when it is 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"captureNum", DataFormat = DataFormat.TwosComplement)]
        public int captureNum
        {
            get { return _captureNum; }
            set { _captureNum = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"hitNum", DataFormat = DataFormat.TwosComplement)]
        public int hitNum
        {
            get { return _hitNum; }
            set { _hitNum = value; }
        }


    }

    /// <summary>
    /// id at tag 1 is the only required field, so an item serializes to at least two bytes even
    /// when every value is zero.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"BlackMarketItemProto")]
    public class BlackMarketItemProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _id;
        private int _num;
        private int _itemId;
        private int _type;
        private int _costType;
        private bool _isSold;
        private int _cost;
        private int _pos;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"costType", DataFormat = DataFormat.TwosComplement)]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        /// <summary>
        /// A bool is sent as a one-byte varint 1 only when true. False is the declared default and
        /// is left off the wire, so a reader cannot tell a false value from an absent one.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired = false, Name = @"isSold", DataFormat = DataFormat.Default)]
        public bool isSold
        {
            get { return _isSold; }
            set { _isSold = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }


    }

    /// <summary>
    /// Pairs a required result with an optional BlackMarketProto at tag 2, the same two-tag layout
    /// at the start of MysteryCaveRefreshProto but with a different nested type.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"RefreshBlackMarketResponseProto")]
    public class RefreshBlackMarketResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _result;
        private BlackMarketProto _blackMarket;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// With DefaultValue(null) the nested message is omitted when null, and an absent field
        /// leaves blackMarket null after reading, so readers need a null check before touching its
        /// lists. When present it is written as key 0x12, then the nested message's byte length,
        /// then its bytes.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
        public BlackMarketProto blackMarket
        {
            get { return _blackMarket; }
            set { _blackMarket = value; }
        }


    }

    /// <summary>
    /// A single required int, so it is always sent; playerPotId = 5 serializes to 08 05.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"HitPotRequestProto")]
    public class HitPotRequestProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _playerPotId;

        [ProtoMember(1, IsRequired = true, Name = @"playerPotId", DataFormat = DataFormat.TwosComplement)]
        public int playerPotId
        {
            get { return _playerPotId; }
            set { _playerPotId = value; }
        }


    }

    /// <summary>
    /// The nested BlackMarketProto sits at tag 4, key 0x22, and follows the same null rule as in
    /// RefreshBlackMarketResponseProto. npcPotId and showPlayerHitId are dropped from the bytes
    /// when zero.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"HitPotResponseProto")]
    public class HitPotResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _result;
        private int _npcPotId;
        private int _showPlayerHitId;
        private BlackMarketProto _blackMarket;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"npcPotId", DataFormat = DataFormat.TwosComplement)]
        public int npcPotId
        {
            get { return _npcPotId; }
            set { _npcPotId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"showPlayerHitId", DataFormat = DataFormat.TwosComplement)]
        public int showPlayerHitId
        {
            get { return _showPlayerHitId; }
            set { _showPlayerHitId = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
        public BlackMarketProto blackMarket
        {
            get { return _blackMarket; }
            set { _blackMarket = value; }
        }


    }

    /// <summary>
    /// The only field shares its name and type with HitPotResponseProto.npcPotId but sits at tag 1
    /// here rather than tag 2. For example, npcPotId = 300 encodes as the varint AC 02, so the
    /// whole message is 08 AC 02.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"CapturePotRequestProto")]
    public class CapturePotRequestProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _npcPotId;

        [ProtoMember(1, IsRequired = true, Name = @"npcPotId", DataFormat = DataFormat.TwosComplement)]
        public int npcPotId
        {
            get { return _npcPotId; }
            set { _npcPotId = value; }
        }


    }

    /// <summary>
    /// The nested BlackMarketProto is at tag 3, key 0x1A, and is null after reading when it was not
    /// sent; a zero showCaptureId is not written.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"CapturePotResponseProto")]
    public class CapturePotResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _result;
        private int _showCaptureId;
        private BlackMarketProto _blackMarket;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"showCaptureId", DataFormat = DataFormat.TwosComplement)]
        public int showCaptureId
        {
            get { return _showCaptureId; }
            set { _showCaptureId = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
        public BlackMarketProto blackMarket
        {
            get { return _blackMarket; }
            set { _blackMarket = value; }
        }


    }


    /// <summary>
    /// toolType is required here, so a zero tool type is still sent as 08 00.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"UpToolLevelRequestProto")]
    public class UpToolLevelRequestProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);


        private int _toolType;

        [ProtoMember(1, IsRequired = true, Name = @"toolType", DataFormat = DataFormat.TwosComplement)]
        public int toolType
        {
            get { return _toolType; }
            set { _toolType = value; }
        }


    }

    [System.Serializable, ProtoContract(Name=@"UpToolLevelResponseProto")]
    public class UpToolLevelResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
   

        private int _result;
        private int _toolType;
        private int _newToolLevel;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// In the response toolType moves to tag 2 and becomes optional, so a zero toolType echoed
        /// back is omitted and reads as 0 anyway. Only result is guaranteed on the wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"toolType", DataFormat = DataFormat.TwosComplement)]
        public int toolType
        {
            get { return _toolType; }
            set { _toolType = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"newToolLevel", DataFormat = DataFormat.TwosComplement)]
        public int newToolLevel
        {
            get { return _newToolLevel; }
            set { _newToolLevel = value; }
        }


    }

    /// <summary>
    /// turnRemain, dayRemain, advanceExp and curLevel repeat MysteryCaveProto's fields at tags 5,
    /// 6, 7 and 8 instead of 1, 2, 5 and 6. Copying between the two must go property by property,
    /// not through bytes.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"GetItemProto")]
    public class GetItemProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        private int _result;
        private int _itemId;
        private int _itemtype;
        private int _itemnum;
        private int _turnRemain;
        private int _dayRemain;
        private double _advanceExp;
        private int _curLevel;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"itemtype", DataFormat = DataFormat.TwosComplement)]
        public int itemtype
        {
            get { return _itemtype; }
            set { _itemtype = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"itemnum", DataFormat = DataFormat.TwosComplement)]
        public int itemnum
        {
            get { return _itemnum; }
            set { _itemnum = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"turnRemain", DataFormat = DataFormat.TwosComplement)]
        public int turnRemain
        {
            get { return _turnRemain; }
            set { _turnRemain = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"dayRemain", DataFormat = DataFormat.TwosComplement)]
        public int dayRemain
        {
            get { return _dayRemain; }
            set { _dayRemain = value; }
        }

        /// <summary>
        /// Like the other optional numbers, advanceExp is left off the wire at 0.0 and reads back
        /// as 0.0 when absent.
        /// </summary>
        [DefaultValue(default(double))]
        [ProtoMember(7, IsRequired = false, Name = @"advanceExp", DataFormat = DataFormat.TwosComplement)]
        public double advanceExp
        {
            get { return _advanceExp; }
            set { _advanceExp = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"curLevel", DataFormat = DataFormat.TwosComplement)]
        public int curLevel
        {
            get { return _curLevel; }
            set { _curLevel = value; }
        }


    }

    /// <summary>
    /// The single field is required, so a costLevel of 0 is still transmitted rather than dropped.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"MysteryCaveRequestProto")]
    public class MysteryCaveRequestProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        private int _costLevel;

        [ProtoMember(1, IsRequired = true, Name = @"costLevel", DataFormat = DataFormat.TwosComplement)]
        public int costLevel
        {
            get { return _costLevel; }
            set { _costLevel = value; }
        }


    }

    /// <summary>
    /// Only result is guaranteed on the wire. The two bools are written only when true, and
    /// upgradeToolType and increaseValue only when non-zero, so a reader sees false and zero for
    /// anything not sent.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"MysteryCaveResponseProto")]
    public class MysteryCaveResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _result;
        private MysteryCaveProto _mysteryCaveProto;
        private int _upgradeToolType;
        private bool _isIncrease;
        private bool _isCrit;
        private double _increaseValue;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Null when not sent. When set, it is written at tag 2 with key 0x12 as a length-delimited
        /// nested MysteryCaveProto.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"mysteryCaveProto", DataFormat = DataFormat.Default)]
        public MysteryCaveProto mysteryCaveProto
        {
            get { return _mysteryCaveProto; }
            set { _mysteryCaveProto = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"upgradeToolType", DataFormat = DataFormat.TwosComplement)]
        public int upgradeToolType
        {
            get { return _upgradeToolType; }
            set { _upgradeToolType = value; }
        }

        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"isIncrease", DataFormat = DataFormat.Default)]
        public bool isIncrease
        {
            get { return _isIncrease; }
            set { _isIncrease = value; }
        }

        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"isCrit", DataFormat = DataFormat.Default)]
        public bool isCrit
        {
            get { return _isCrit; }
            set { _isCrit = value; }
        }

        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name = @"increaseValue", DataFormat = DataFormat.TwosComplement)]
        public double increaseValue
        {
            get { return _increaseValue; }
            set { _increaseValue = value; }
        }


    }

    /// <summary>
    /// Nested at tag 2 in both MysteryCaveResponseProto and MysteryCaveRefreshProto. Its two lists
    /// take tags 3 and 4 between the scalar fields; declaration order in the class does not change
    /// any tag number.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"MysteryCaveProto")]
    public class MysteryCaveProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        /// <summary>
        /// As in BlackMarketProto, the lists are getter-only and built with the object, so they are
        /// never null. protobuf-net appends to them when reading into an existing instance.
        /// </summary>
        private readonly System.Collections.Generic.List<ToolProto> _tool = new System.Collections.Generic.List<ToolProto>();
        private readonly System.Collections.Generic.List<ActivityItemProto> _item = new System.Collections.Generic.List<ActivityItemProto>();
        private int _turnRemain;
        private int _dayRemain;
        private double _advanceExp;
        private int _curLevel;
        private long _countDown;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"turnRemain", DataFormat = DataFormat.TwosComplement)]
        public int turnRemain
        {
            get { return _turnRemain; }
            set { _turnRemain = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"dayRemain", DataFormat = DataFormat.TwosComplement)]
        public int dayRemain
        {
            get { return _dayRemain; }
            set { _dayRemain = value; }
        }

        [ProtoMember(3, Name = @"tool", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<ToolProto> tool
        {
            get { return _tool; }
        }

        [ProtoMember(4, Name = @"item", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<ActivityItemProto> item
        {
            get { return _item; }
        }

        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name = @"advanceExp", DataFormat = DataFormat.TwosComplement)]
        public double advanceExp
        {
            get { return _advanceExp; }
            set { _advanceExp = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"curLevel", DataFormat = DataFormat.TwosComplement)]
        public int curLevel
        {
            get { return _curLevel; }
            set { _curLevel = value; }
        }

        /// <summary>
        /// A long with the two's-complement format is a 64-bit varint. It is omitted at zero, and
        /// any negative value takes ten bytes.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(7, IsRequired = false, Name = @"countDown", DataFormat = DataFormat.TwosComplement)]
        public long countDown
        {
            get { return _countDown; }
            set { _countDown = value; }
        }


    }

    /// <summary>
    /// type is required and level optional, so a tool with type 2 and level 0 serializes to 08 02,
    /// and the level reads back as 0.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"ToolProto")]
    public class ToolProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        private int _type;
        private int _level;

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }


    }

    /// <summary>
    /// Tags 1 and 2 match MysteryCaveResponseProto's result and nested MysteryCaveProto in type and
    /// number. Bytes of either message can be read as the other: MysteryCaveResponseProto's tags 3
    /// to 6 land in this class's extension store and are kept for re-serialization.
    /// </summary>
    [System.Serializable, ProtoContract(Name=@"MysteryCaveRefreshProto")]
    public class MysteryCaveRefreshProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        
        private int _result;
        private MysteryCaveProto _mysteryCave;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"mysteryCave", DataFormat = DataFormat.Default)]
        public MysteryCaveProto mysteryCave
        {
            get { return _mysteryCave; }
            set { _mysteryCave = value; }
        }


    }

    [System.Serializable, ProtoContract(Name=@"BuyMonthCardResponseProto")]
    public class BuyMonthCardResponseProto : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);


        private int _result;
        private int _id;
        /// <summary>
        /// The wire carries only tag numbers, never the Name strings or property names, so renaming
        /// DueDate or MoneyMinus in C# leaves the bytes unchanged. Changing a tag number breaks
        /// every peer still using the old one.
        /// </summary>
        private long _DueDate;
        private int _MoneyMinus;
        private bool _isFirst;
        private int _diamandGet;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"DueDate", DataFormat = DataFormat.TwosComplement)]
        public long DueDate
        {
            get { return _DueDate; }
            set { _DueDate = value; }
        }

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MoneyMinus", DataFormat = DataFormat.TwosComplement)]
        public int MoneyMinus
        {
            get { return _MoneyMinus; }
            set { _MoneyMinus = value; }
        }

        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"isFirst", DataFormat = DataFormat.Default)]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }

        /// <summary>
        /// Tag 6 is the highest used here. A new field needs a tag not already taken in this class,
        /// because a reused number would be read into the wrong property by peers built from this
        /// layout.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"diamandGet", DataFormat = DataFormat.TwosComplement)]
        public int diamandGet
        {
            get { return _diamandGet; }
            set { _diamandGet = value; }
        }
    }
}
