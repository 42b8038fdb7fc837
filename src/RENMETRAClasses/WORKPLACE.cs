/*
 * Defines a workplace entity with a Guid key, code, name and address strings, and a parent link to
 * WORKPLACE_BRANCH. Type initialization builds the static MetaObject, reads each node's index from
 * it by name, and then wraps the indices in StepInt values in the static constructor. String
 * properties cast the iField entry at their index, the key comes from idField, and WorkplaceBranch
 * reads and writes the related parent through ipWorkplaceBranch.
 */
using System;
using VCLib.Entities;
using System.Data.SqlClient;
using GEst.Entities;
using GEst.Description;
using VCLib;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Expression;
using VCLib.Entities;



namespace RENMETRA.Entities
{
    #region class WORKPLACE

    [Serializable]
    public class WORKPLACE : RENMETRADataObject
    {
        // Описание сущности, индексы узлов и шаги
        static readonly MetaObject od = new MetaObject(typeof(WORKPLACE), 150, "Места работы", null,
            NodeDescription.Key("WorkplaceID", typeof(GuidField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Address", typeof(StringField)),
            NodeDescription.Parent("WorkplaceBranch", "WORKPLACE_BRANCH"));

        /// <summary>
        /// These strings match the descriptor's node names, so renaming a node such as
        /// WorkplaceBranch means changing it in both places.
        /// </summary>
        protected static int iaWorkplaceID = od.IndexOf("WorkplaceID"),
            iaCode = od.IndexOf("Code"),
            iaName = od.IndexOf("Name"),
            iaAddress = od.IndexOf("Address"),
            ipWorkplaceBranch = od.IndexOf("WorkplaceBranch");
        protected static StepInt siaWorkplaceID, siaCode, siaName, siaAddress, sipWorkplaceBranch;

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

        /// <summary>
        /// The getter casts to WORKPLACE_BRANCH, the parent type named for this node in the
        /// descriptor, so the two stay in step.
        /// </summary>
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

        /// <summary>
        /// Runs after the static initializers, so each index is already set when it is wrapped.
        /// </summary>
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
