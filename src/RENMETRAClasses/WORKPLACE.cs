using System;
using VCLib.Entities;
using System.Data.SqlClient;
using GEst.Entities;
using GEst.Description;
using VCLib;
using GEst.Data;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Expression;
using VCLib.Entities;
using VCLib.Lingua;



namespace RENMETRA.Entities
{
    #region class WORKPLACE

    [Serializable]
    public class WORKPLACE : RENMETRADataObject
    {
        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
        }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
        }
        public GuidField WorkplaceID
        {
            get
            {
                return (GuidField)idField;
            }
        }

        public StringField Code
        {
            get
            {
                return (StringField)iField[iaCode];
            }
        }

        public StringField Name
        {
            get
            {
                return (StringField)iField[iaName];
            }
        }

        public StringField Address
        {
            get
            {
                return (StringField)iField[iaAddress];
            }
        }

        public WORKPLACE_BRANCH WorkplaceBranch
        {
            get
            {
                return (WORKPLACE_BRANCH)GetRelatedParent(ipWorkplaceBranch);
            }
            set
            {
                SetRelatedParent(ipWorkplaceBranch, value);
            }
        }

        static WORKPLACE()
        {
            siaWorkplaceID = new StepInt(iaWorkplaceID);

            siaCode = new StepInt(iaCode);

            siaName = new StepInt(iaName);

            siaAddress = new StepInt(iaAddress);

            sipWorkplaceBranch = new StepInt(ipWorkplaceBranch);
        }
    }
    #endregion class WORKPLACE
}
