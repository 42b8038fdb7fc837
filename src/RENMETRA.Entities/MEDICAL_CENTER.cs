/*
 * Exposes a MEDICAL_CENTER record, the type that LPU_MAIN.MedicalCenter casts to, as four typed
 * fields read through GetField by an index and a column name. The static constructor wraps each of
 * the four indexes in a StepInt, and both KernelGetObject overrides return null for any input.
 */
using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class MEDICAL_CENTER : RENMETRADataObject
    {
        /// <summary>
        /// Runs once before the type is first used, so the StepInt wrappers are set before any
        /// instance is created.
        /// </summary>
        static MEDICAL_CENTER()
        {
            siaMedicalCenterID = new StepInt(iaMedicalCenterID);
            siaShortName = new StepInt(iaShortName);
            siaFullName = new StepInt(iaFullName);
            siaCode = new StepInt(iaCode);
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
        public GuidField MedicalCenterID
        {
            get
            {
                // Uses the as cast, so a field of another type comes back as null instead of
                // raising an exception; ShortName, FullName and Code follow the same pattern with
                // string fields.
                return GetField(iaMedicalCenterID, "MEDICAL_CENTER_ID") as GuidField;
            }
        }
        public StringField ShortName
        {
            get
            {
                return GetField(iaShortName, "SHORT_NAME") as StringField;
            }
        }
        public StringField FullName
        {
            get
            {
                return GetField(iaFullName, "FULL_NAME") as StringField;
            }
        }
        public StringField Code
        {
            get
            {
                return GetField(iaCode, "CODE") as StringField;
            }
        }
        #endregion
    }
}
