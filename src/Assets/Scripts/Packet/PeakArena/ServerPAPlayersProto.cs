/*
 * Lists PAOpponentProto entries together with an optional player id, server id and rank, encoded
 * with protobuf-net. No field is required, and defaults and empty lists are skipped, so an
 * all-default instance serializes to zero bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ServerPAPlayersProto")]
    public class ServerPAPlayersProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Despite its name, this is a List and not a dictionary. Duplicates are kept and no key
          /// lookup is built, so finding an entry by id means scanning the list.
          /// </summary>
          private readonly global::System.Collections.Generic.List<PAOpponentProto> _playerInfoMap = new global::System.Collections.Generic.List<PAOpponentProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"playerInfoMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PAOpponentProto> playerInfoMap
        {
          get { return _playerInfoMap; }
        }
  
        /// <summary>
        /// Optional ints are skipped at 0, so after decoding, a value of 0 cannot be told apart
        /// from a value that was never sent.
        /// </summary>
        private int _playerId = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value; }
        }
        private int _serverId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
          get { return _rank; }
          set { _rank = value; }
        }
        
        /// <summary>
        /// Keeps unknown tags so a decoded message can round-trip them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
