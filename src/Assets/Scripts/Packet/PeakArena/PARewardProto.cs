/*
 * Describes one reward entry as a protobuf-net message. It has a required id and type on tags 1
 * and 2, optional progress counts on tags 3 and 4, a repeated list of ActivityItemProto items on
 * tag 5, and a received flag on tag 6. Instances appear as list elements in PAPlayerInfoProto and
 * PeakArenaRewardResponseProto.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PARewardProto")]
    public class PARewardProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Both required tags are always serialized, so an entry with id 0 and type 0 still puts
          /// two fields on the wire.
          /// </summary>
          private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }
        /// <summary>
        /// Optional counts are skipped when 0. For example, reachNum 0 with totalNum 5 writes only
        /// tag 4.
        /// </summary>
        private int _reachNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reachNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reachNum
        {
          get { return _reachNum; }
          set { _reachNum = value; }
        }
        private int _totalNum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalNum
        {
          get { return _totalNum; }
          set { _totalNum = value; }
        }
        /// <summary>
        /// The list reference is read-only and is filled by appending. An entry without tag 5 ends
        /// up with an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _reward = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> reward
        {
          get { return _reward; }
        }
  
        /// <summary>
        /// A false flag is not written, so only true ever travels on the wire.
        /// </summary>
        private bool _hasGot = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hasGot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hasGot
        {
          get { return _hasGot; }
          set { _hasGot = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
