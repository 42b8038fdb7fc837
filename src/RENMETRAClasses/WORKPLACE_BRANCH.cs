/*
 * Defines a workplace branch entity: a plain lookup record with a Guid key and name and code
 * strings, which WORKPLACE references as its parent. The static MetaObject is built first, the
 * three indices are then read from it by name, and the static constructor wraps them in StepInt
 * values.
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
    #region class WORKPLACE_BRANCH

    [Serializable]
    public class WORKPLACE_BRANCH : RENMETRADataObject
    {
        // Описание сущности, индексы узлов и шаги
        static readonly MetaObject od = new MetaObject(typeof(WORKPLACE_BRANCH), 151, "Отрасли мест работы", null,
            NodeDescription.Key("WorkplaceBranchID", typeof(GuidField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)));

        protected static int iaWorkplaceBranchID = od.IndexOf("WorkplaceBranchID"),
            iaName = od.IndexOf("Name"),
            iaCode = od.IndexOf("Code");
        protected static StepInt siaWorkplaceBranchID, siaName, siaCode;

        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
        }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
        }
        /// <summary>
        /// The key is read from idField, so iaWorkplaceBranchID is used only to build its StepInt.
        /// </summary>
        public GuidField WorkplaceBranchID
        {
            get
            {
                return (GuidField)idField;
            }
        }

        public StringField Name
        {
            get
            {
                return (StringField)iField[iaName];
            }
        }

        public StringField Code
        {
            get
            {
                return (StringField)iField[iaCode];
            }
        }
        /// <summary>
        /// Runs after od and the index fields are initialized, because C# completes static field
        /// initializers before the static constructor body.
        /// </summary>
        static WORKPLACE_BRANCH()
        {
            siaWorkplaceBranchID = new StepInt(iaWorkplaceBranchID);

            siaName = new StepInt(iaName);

            siaCode = new StepInt(iaCode);
        }
    }
    #endregion class WORKPLACE_BRANCH
}
