/*
 * Carries one player's arena record as a protobuf-net message. It has a required server id on tag
 * 1, plus optional points, player id, a nested PeakArenaOpponentProto, grade, an isMale flag and
 * an integer named reborns. Only the server id is sure to be on the wire; every other field falls
 * back to zero, false or null when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PAServ2ManagerProto")]
    public class PAServ2ManagerProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Required, so it is encoded even when 0, and it is the one field that every record
          /// carries.
          /// </summary>
          private int _serverId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// Optional ints are written as varints only when they are non-zero. For example, points of
        /// 150 take two bytes after the tag.
        /// </summary>
        private int _points = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int points
        {
          get { return _points; }
          set { _points = value; }
        }
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value; }
        }
        /// <summary>
        /// Nested record that stays null when tag 4 is absent, so code that reads its members has
        /// to check for null first.
        /// </summary>
        private PeakArenaOpponentProto _playerInfo = null;
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PeakArenaOpponentProto playerInfo
        {
          get { return _playerInfo; }
          set { _playerInfo = value; }
        }
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        /// <summary>
        /// The default false is never written, so an absent tag 6 decodes as false.
        /// </summary>
        private bool _isMale = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isMale
        {
          get { return _isMale; }
          set { _isMale = value; }
        }
        /// <summary>
        /// Like the other optional scalars, a 0 here cannot be told apart from a missing field
        /// after decoding.
        /// </summary>
        private int _reborns = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
          get { return _reborns; }
          set { _reborns = value; }
        }
        
        /// <summary>
        /// Keeps unknown tags across a decode and a re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
