/*
 * Defines a social status entity as a flat record with a Guid key, a code, a name, an Actual flag
 * and an integer TFomsCode, and with no parent or child links. During type initialization the
 * static MetaObject is built first, then the indices are looked up by name, then the StepInt
 * wrappers are created. Each property casts the iField entry at its index to the field type
 * declared for that node.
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
    #region class SOCIAL_STATUS

    [Serializable]
    public class SOCIAL_STATUS : RENMETRADataObject
    {
        // Описание сущности, индексы узлов и шаги
        static readonly MetaObject od = new MetaObject(typeof(SOCIAL_STATUS), 143, "Социальные статусы", null,
            NodeDescription.Key("SocialStatusID", typeof(GuidField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("Actual", typeof(BoolField)),
            NodeDescription.Attr("TFomsCode", typeof(IntField)));

        protected static int iaSocialStatusID = od.IndexOf("SocialStatusID"),
            iaCode = od.IndexOf("Code"),
            iaName = od.IndexOf("Name"),
            iaActual = od.IndexOf("Actual"),
            iaTFomsCode = od.IndexOf("TFomsCode");
        protected static StepInt siaSocialStatusID, siaCode, siaName, siaActual, siaTFomsCode;

        protected override GEst.Common.BaseObject KernelGetObject()
        {
            return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
        }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
        }
        public GuidField SocialStatusID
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

        public BoolField Actual
        {
            get
            {
                return (BoolField)iField[iaActual];
            }
        }

        /// <summary>
        /// Each property's cast type repeats the field type given to its node in the descriptor, so
        /// the two are changed together.
        /// </summary>
        public IntField TFomsCode
        {
            get
            {
                return (IntField)iField[iaTFomsCode];
            }
        }
        /// <summary>
        /// Overrides Initialize with an empty body and does not call the base implementation.
        /// </summary>
        protected override void Initialize()
        {
        }
        /// <summary>
        /// Runs after od and the index fields are set, and wraps each index in a StepInt.
        /// </summary>
        static SOCIAL_STATUS()
        {
            siaSocialStatusID = new StepInt(iaSocialStatusID);

            siaCode = new StepInt(iaCode);

            siaName = new StepInt(iaName);

            siaActual = new StepInt(iaActual);

            siaTFomsCode = new StepInt(iaTFomsCode);
        }
    }
    #endregion class SOCIAL_STATUS
}
