/*
 * Defines a message naming an item by integer id, a count, and an optional slot index, read and
 * written by protobuf-net. itemId and num are required, while itemIndex falls back to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemUseProto")]
    public class ItemUseProto : global::ProtoBuf.IExtensible
    {
        private int _itemId;
        /// <summary>
        /// IsRequired forces itemId onto the wire even at 0. The same holds for num at tag 2, so
        /// both always appear in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
      
        private int _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private int _itemIndex;
        /// <summary>
        /// With a default of 0, an index of 0 is not written, so a receiver cannot tell index 0
        /// from a missing index.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
