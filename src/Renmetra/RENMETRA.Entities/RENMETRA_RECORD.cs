/*
 * Gives typed access to a record's string, date, integer, Guid and boolean fields and to a cached
 * POST parent. The static constructor wraps each ia and ip value in a StepInt. Each getter looks
 * its field up with GetField by that value and a name string. Post reads through GetParent and
 * writes through SetParent, and the validation overrides add no checks.
 */
using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class RENMETRA_RECORD : RENMETRADataObject
    {
        /// <summary>
        /// Runs once per type, before any instance or static member is used, so every StepInt below
        /// is set before a getter can run.
        /// </summary>
        static RENMETRA_RECORD()
        {
            siaRegistryName = new StepInt(iaRegistryName);
            siaDataAdd = new StepInt(iaDataAdd);
            siaDataClose = new StepInt(iaDataClose);
            siaUserString = new StepInt(iaUserString);
            siaRenmetraRecordID = new StepInt(iaRenmetraRecordID);
            siaUnigueID = new StepInt(iaUnigueID);
            siaCurrentLPU = new StepInt(iaCurrentLPU);
            siaNextComingDate = new StepInt(iaNextComingDate);
            siaIsNextComing = new StepInt(iaIsNextComing);
            siaNextComingDescription = new StepInt(iaNextComingDescription);
            sipPost = new StepInt(ipPost);
        }

        #region Предотвращение переопределения GetObject методов
        /// <summary>
        /// Получает объект по определению макета, апартменту, значению ключа и KernelId
        /// </summary>
        /// <param name="od">Определение конфигурации</param>
        /// <param name="apartment">Апартмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <param name="kernelId">Идентификатор GEst БД</param>
        /// <returns>Объект</returns>
        protected override BaseObject KernelGetObject(GEst.Description.IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            // Both KernelGetObject overrides return null whatever arguments they get, so a lookup
            // routed through them yields no object.
            return null;
        }

        /// <summary>
        /// Получает объект по определению макета и апартменту
        /// </summary>
        /// <returns>Объект</returns>
        protected override BaseObject KernelGetObject()
        {
            return null;
        }
        #endregion

        #region Поля
        public StringField RegistryName
        {
            get
            {
                return GetField(iaRegistryName, "REGISTRY_NAME") as StringField;
            }
        }
        public DateTimeField DataAdd
        {
            get
            {
                // As with every getter here, the as cast yields null instead of throwing when the
                // stored field is of another type.
                return GetField(iaDataAdd, "DATA_ADD") as DateTimeField;
            }
        }
        public DateTimeField DataClose
        {
            get
            {
                return GetField(iaDataClose, "DATA_CLOSE") as DateTimeField;
            }
        }
        public StringField UserString
        {
            get
            {
                return GetField(iaUserString, "USER_STRING") as StringField;
            }
        }
        public GuidField RenmetraRecordID
        {
            get
            {
                return GetField(iaRenmetraRecordID, "RENMETRA_RECORD_ID") as GuidField;
            }
        }
        public IntField UnigueID
        {
            get
            {
                return GetField(iaUnigueID, "UNIGUE_ID") as IntField;
            }
        }
        public StringField CurrentLPU
        {
            get
            {
                return GetField(iaCurrentLPU, "CURRENT_LPU") as StringField;
            }
        }
        public DateTimeField NextComingDate
        {
            get
            {
                return GetField(iaNextComingDate, "NEXT_COMING_DATE") as DateTimeField;
            }
        }
        public BoolField IsNextComing
        {
            get
            {
                // A BoolField kept apart from NextComingDate; this class keeps no rule linking the
                // flag to whether a date is set.
                return GetField(iaIsNextComing, "IS_NEXT_COMING") as BoolField;
            }
        }
        public StringField NextComingDescription
        {
            get
            {
                return GetField(iaNextComingDescription, "NEXT_COMING_DESCRIPTION") as StringField;
            }
        }
        #endregion

        #region INCLUDE
        /// <summary>
        /// Должность
        /// </summary>
        public POST Post
        {
            get
            {
                // GetParent runs only while _post is null, so a missing parent is looked up again
                // on each access. The cast throws if the result is not a POST.
                if (_post == null)
                    _post = (POST)GetParent(ipPost, true);
                return _post;
            }
            // The cache is cleared after SetParent so the next get fetches the new parent rather
            // than the old one.
            set { SetParent(ipPost, value); _post = null; }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Overrides Initialize with an empty body, so nothing is done here on initialization.
        /// </summary>
        protected override void Initialize()
        {
        }

        protected override ValidateErrorsCollection InternalValidate()
        {
            // Returns null rather than a collection, so callers of validation get no error list
            // from this class.
            return null;
        }
        #endregion
    }
}
