/*
 * Holds the state of one boss challenge as a protobuf-net message. It has a required grade, an
 * optional nested opponent record, and optional scalars for a defeat flag, a killer's id and name,
 * a 64-bit time value and a server id. An optional field that equals its declared default is left
 * off the wire, so a reader cannot tell an unset field from one set to zero, false or an empty
 * string.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PAChallengeBossProto")]
    public class PAChallengeBossProto : global::ProtoBuf.IExtensible
    {
          private int _grade;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        /// <summary>
        /// The nested PeakArenaOpponentProto is sent as a length-prefixed sub-message. It stays
        /// null when tag 2 is absent, so callers must check it before reading its members.
        /// </summary>
        private PeakArenaOpponentProto _opponent = null;
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PeakArenaOpponentProto opponent
        {
          get { return _opponent; }
          set { _opponent = value; }
        }
        private bool _hasDefeated = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasDefeated", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hasDefeated
        {
          get { return _hasDefeated; }
          set { _hasDefeated = value; }
        }
        private int _killerId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killerId
        {
          get { return _killerId; }
          set { _killerId = value; }
        }
        /// <summary>
        /// It starts as string.Empty to match the DefaultValue, so a name that was never sent reads
        /// back as empty rather than null.
        /// </summary>
        private string _killerName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string killerName
        {
          get { return _killerName; }
          set { _killerName = value; }
        }
        /// <summary>
        /// This is a 64-bit varint. For example, a value of 300 takes two bytes after the tag,
        /// while any negative value takes ten.
        /// </summary>
        private long _cdTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long cdTime
        {
          get { return _cdTime; }
          set { _cdTime = value; }
        }
        private int _serverId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        
        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a read and a
        /// re-write. It is created on first demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
