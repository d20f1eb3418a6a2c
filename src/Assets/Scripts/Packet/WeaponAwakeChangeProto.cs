/*
 * Response message for a weapon awake change, encoded with protobuf-net, with the same layout as
 * the retinue message. The weapon id and result on tags 1 and 2 are required; the level and branch
 * id on tags 3 and 4 are optional varints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeaponAwakeChangeProto")]
    public class WeaponAwakeChangeProto : global::ProtoBuf.IExtensible
    {
          /// <summary>
          /// Required, so it is written even when 0. Changing any tag number here breaks decoding
          /// of messages that use the old numbers.
          /// </summary>
          private int _weaponId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weaponId
        {
          get { return _weaponId; }
          set { _weaponId = value; }
        }
        private int _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// Skipped on the wire when 0. For example, a level of 3 writes a single byte after the
        /// tag.
        /// </summary>
        private int _weaponAwakeLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weaponAwakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponAwakeLevel
        {
          get { return _weaponAwakeLevel; }
          set { _weaponAwakeLevel = value; }
        }
        /// <summary>
        /// Like the level, a branch id of 0 is indistinguishable from one that was never sent.
        /// </summary>
        private int _weaponAwakeBranchId = default(int);
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weaponAwakeBranchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weaponAwakeBranchId
        {
          get { return _weaponAwakeBranchId; }
          set { _weaponAwakeBranchId = value; }
        }
        
        /// <summary>
        /// Holds tags this class does not declare, so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
