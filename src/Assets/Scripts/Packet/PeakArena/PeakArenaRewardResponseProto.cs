/*
 * Response to a reward request, encoded with protobuf-net. It has a required integer result on tag
 * 1 and a repeated list of PARewardProto entries on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PeakArenaRewardResponseProto")]
    public class PeakArenaRewardResponseProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Always written, including when it is 0.
          /// </summary>
          private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// A read-only list reference, filled by appending decoded entries in wire order. It is
        /// empty rather than null when tag 2 is absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PARewardProto> _reward = new global::System.Collections.Generic.List<PARewardProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PARewardProto> reward
        {
          get { return _reward; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
