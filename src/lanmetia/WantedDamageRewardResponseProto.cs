/*
 * Defines a response message with a required result code and an optional WantedRewardProto. The
 * reward in turn holds an id, a list of ItemProto entries and a kill count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedDamageRewardResponseProto")]
    public class WantedDamageRewardResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Always written, even at 0, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
      
        private WantedRewardProto _reward;
        /// <summary>
        /// Null when tag 2 is absent, and a null value is not written, so readers must check it
        /// before looking at its rewards.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedRewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
