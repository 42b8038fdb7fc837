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
                return null;
            }
        }
        public StringField Name
        {
            get
            {
                return null;
            }
        }
        public StringField Code
        {
            get
            {
                return null;
            }
        }
        public StringField Okato
        {
            get
            {
                return null;
            }
        }
        public StringField StreetType
        {
            get
            {
                return null;
            }
        }
        public StringField ZIPCode
        {
            get
            {
                return null;
            }
        }
        public CITY City
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public DISTRICT District
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public USERS CreatorUser
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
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
