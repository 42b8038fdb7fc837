/*
 * Shared base for RENMETRA entities; each of its three constructors passes straight through to
 * VCLibDataObject.
 */
using System;

using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
    public class RENMETRADataObject : VCLibDataObject
    {
        public RENMETRADataObject() { }
        protected RENMETRADataObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId) : base(od, apartment, pkValue, kernelId) { }
        /// <summary>
        /// The SerializationInfo/StreamingContext signature is the one .NET uses to deserialize
        /// ISerializable types.
        /// </summary>
        protected RENMETRADataObject(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
