/*
 * Describes one opponent entry as a protobuf-net message, used as a list element by the player
 * info, refresh and server player messages in this folder. The two integers on tags 1 and 2 are
 * required and always written. The rest are optional: a nested opponent record on tag 4 and
 * scalars for a server name, points, a defeat flag and a grade.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PAOpponentProto")]
    public class PAOpponentProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Required tags 1 and 2 are written even when they hold zero, so every serialized entry
          /// carries both of them.
          /// </summary>
          private int _instanId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instanId
        {
          get { return _instanId; }
          set { _instanId = value; }
        }
               private int _serverId;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        private string _serverName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string serverName
        {
          get { return _serverName; }
          set { _serverName = value; }
        }
        /// <summary>
        /// This is the same nested type as the boss message's opponent field. It is null when tag 4
        /// is missing from the input.
        /// </summary>
        private PeakArenaOpponentProto _opponent = null;
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PeakArenaOpponentProto opponent
        {
          get { return _opponent; }
          set { _opponent = value; }
        }
        /// <summary>
        /// Points of 0 are not written, because the value equals the DefaultValue. After decoding,
        /// an absent field and an explicit 0 look the same.
        /// </summary>
        private int _points = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int points
        {
          get { return _points; }
          set { _points = value; }
        }
        private bool _hasDefeated = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hasDefeated", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool hasDefeated
        {
          get { return _hasDefeated; }
          set { _hasDefeated = value; }
        }
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        
        /// <summary>
        /// Keeps unrecognised tags, so a decoded entry encodes again with them intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
