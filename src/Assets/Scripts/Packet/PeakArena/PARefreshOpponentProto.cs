/*
 * Response message for an opponent refresh, encoded with protobuf-net. It has a required integer
 * result on tag 1 and a repeated list of PAOpponentProto entries on tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PARefreshOpponentProto")]
    public class PARefreshOpponentProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Written even when zero, because the field is required.
          /// </summary>
          private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// A get-only list that is filled in place during decoding. A response with no entries
        /// leaves it empty, never null, because the readonly field is initialised here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PAOpponentProto> _opponents = new global::System.Collections.Generic.List<PAOpponentProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PAOpponentProto> opponents
        {
          get { return _opponents; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
