/*
 * Response message for a retinue awake change, encoded with protobuf-net. The retinue id and
 * result on tags 1 and 2 are required; the new level and branch id on tags 3 and 4 are optional
 * and left out when zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RetinueAwakeChangeProto")]
    public class RetinueAwakeChangeProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Both required ints are written even when they are 0, so every message carries the id
          /// and the result.
          /// </summary>
          private int _retinueId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int retinueId
        {
          get { return _retinueId; }
          set { _retinueId = value; }
        }
        private int _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// A level or branch id of 0 is not sent and reads back as 0, the same as a field that is
        /// missing.
        /// </summary>
        private int _retinueAwakeLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"retinueAwakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueAwakeLevel
        {
          get { return _retinueAwakeLevel; }
          set { _retinueAwakeLevel = value; }
        }
        private int _retinueAwakeBranchId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"retinueAwakeBranchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueAwakeBranchId
        {
          get { return _retinueAwakeBranchId; }
          set { _retinueAwakeBranchId = value; }
        }
        
        /// <summary>
        /// Unknown tags are kept here so they are written again on re-encoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
