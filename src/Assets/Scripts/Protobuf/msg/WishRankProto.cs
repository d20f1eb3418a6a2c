/*
 * Wraps a list of WishRankDetailProto entries as a protobuf-net message with a single repeated
 * field at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [ProtoContract(Name = "WishRankProto")]
    [Serializable]
    public class WishRankProto : IExtensible
    {
        /// <summary>
        /// Never null and has no setter; reading appends each tag-1 element in stream order, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<WishRankDetailProto> _detail = new List<WishRankDetailProto>();
        [ProtoMember(1, Name = "detail", DataFormat = DataFormat.Default)]
        public List<WishRankDetailProto> detail
        {
            get { return _detail; }
        }

        /// <summary>
        /// Holds tags not declared here so they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
