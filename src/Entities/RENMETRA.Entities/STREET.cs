/*
 * Exposes a street record as an id and five string fields read by index from the
 * RENMETRADataObject base, plus three parent links to a city, a district and a creator user. The
 * parent getters and setters pass the index held in a static StepInt, so they depend on the static
 * constructor having built sipCity, sipDistrict and sipCreatorUser. The runtime runs that
 * constructor before any member of the type is used. Both KernelGetObject overloads return null.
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
    public partial class STREET : RENMETRADataObject
    {
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
        {
            return null;
        }
        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return null;
        }
        public GuidField StreetID
        {
            get
            {
                // Each field getter casts what the base stores at its index, so a field of another
                // type there throws InvalidCastException.
                return (GuidField)this.DirectGetField(iaStreetID);
            }
        }
        public StringField Name
        {
            get
            {
                return (StringField)this.DirectGetField(iaName);
            }
        }
        public StringField Code
        {
            get
            {
                return (StringField)this.DirectGetField(iaCode);
            }
        }
        public StringField Okato
        {
            get
            {
                return (StringField)this.DirectGetField(iaOkato);
            }
        }
        public StringField StreetType
        {
            get
            {
                return (StringField)this.DirectGetField(iaStreetType);
            }
        }
        public StringField ZIPCode
        {
            get
            {
                return (StringField)this.DirectGetField(iaZIPCode);
            }
        }
        public CITY City
        {
            get
            {
                // The parent found through sipCity.i is cast to CITY, and a parent of another type
                // throws InvalidCastException.
                return (CITY)this.DirectGetParent(sipCity.i);
            }
            set
            {
                // The setter uses the same sipCity index as the getter, so a value set here is the
                // one the getter later casts.
                this.DirectSetParentIDAndObject(sipCity.i, value);
            }
        }
        public DISTRICT District
        {
            get
            {
                return (DISTRICT)this.DirectGetParent(sipDistrict.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipDistrict.i, value);
            }
        }
        public USERS CreatorUser
        {
            get
            {
                return (USERS)this.DirectGetParent(sipCreatorUser.i);
            }
            set
            {
                this.DirectSetParentIDAndObject(sipCreatorUser.i, value);
            }
        }
        /// <summary>
        /// Runs once per type, building one StepInt for each of the six field indices and the three
        /// parent indices.
        /// </summary>
        static STREET()
        {
            siaStreetID = new GEst.Expression.StepInt(iaStreetID);
            siaName = new GEst.Expression.StepInt(iaName);
            siaCode = new GEst.Expression.StepInt(iaCode);
            siaOkato = new GEst.Expression.StepInt(iaOkato);
            siaStreetType = new GEst.Expression.StepInt(iaStreetType);
            siaZIPCode = new GEst.Expression.StepInt(iaZIPCode);
            sipCity = new GEst.Expression.StepInt(ipCity);
            sipDistrict = new GEst.Expression.StepInt(ipDistrict);
            sipCreatorUser = new GEst.Expression.StepInt(ipCreatorUser);
        }
    }
}
