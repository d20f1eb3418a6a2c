/*
 * Describes a response message that protobuf-net reads and writes. It has a required integer
 * result on tag 1 and two optional nested messages: an arena info block on tag 2 and a boss
 * challenge block on tag 3. Either nested block may be missing from the input, and then its
 * property stays null after decoding.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"EnterPeakArenaProto")]
    public class EnterPeakArenaProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Tag 1 is required, so it is written even when zero. TwosComplement sends it as a plain
          /// varint, so any negative code takes ten bytes on the wire.
          /// </summary>
          private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        private PeakArenaInfoProto _paInfo = null;
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"paInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PeakArenaInfoProto paInfo
        {
          get { return _paInfo; }
          set { _paInfo = value; }
        }
        private PAChallengeBossProto _bossProto = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PAChallengeBossProto bossProto
        {
          get { return _bossProto; }
          set { _bossProto = value; }
        }
        
        /// <summary>
        /// Holds any tags this class does not declare, so a decoded message keeps them when it is
        /// encoded again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
