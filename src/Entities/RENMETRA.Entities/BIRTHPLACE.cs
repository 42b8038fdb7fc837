/*
 * Exposes a birthplace record as typed fields read by index from the RENMETRADataObject base. The
 * static constructor wraps each field index in a StepInt.
 */
using System;
using RENMETRA;
using RENMETRA.Entities;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace RENMETRA.Entities
{
    [Serializable()]
    public partial class BIRTHPLACE : RENMETRADataObject
    {
        /// <summary>
        /// Returns null whatever description, apartment, key or kernel id is passed.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
        {
            return null;
        }
        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return null;
        }
        public GuidField BirthplaceID
        {
            get
            {
                // The cast throws InvalidCastException if the field at iaBirthplaceID is not a
                // GuidField.
                return (GuidField)this.DirectGetField(iaBirthplaceID);
            }
        }
        public StringField Name
        {
            get
            {
                return (StringField)this.DirectGetField(iaName);
            }
        }
        static BIRTHPLACE()
        {
            siaBirthplaceID = new GEst.Expression.StepInt(iaBirthplaceID);
            siaName = new GEst.Expression.StepInt(iaName);
        }
    }
}
