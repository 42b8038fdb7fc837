/*
 * Gives typed access to one Guid field, one string field and a cached LPU_MAIN parent. The static
 * constructor wraps each ia and ip value in a StepInt. The getters pass those values, with a name
 * string, to GetField. LpuMain reads through GetParent and writes through SetParent.
 */
using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class LPU_BRANCH : RENMETRADataObject
    {
        static LPU_BRANCH()
        {
            siaLpuSettingsID = new StepInt(iaLpuSettingsID);
            siaExternalName = new StepInt(iaExternalName);
            sipLpuMain = new StepInt(ipLpuMain);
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
        public GuidField LpuSettingsID
        {
            get
            {
                // The as cast yields null instead of throwing when the stored field is not a
                // GuidField, so callers must check for null.
                return GetField(iaLpuSettingsID, "LPU_SETTINGS_ID") as GuidField;
            }
        }
        public StringField ExternalName
        {
            get
            {
                return GetField(iaExternalName, "EXTERNAL_NAME") as StringField;
            }
        }
        #endregion

        #region Включения
        /// <summary>
        /// LPU_MAIN.LpuID
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get 
            {
                // GetParent runs only while the cache is null, so a null parent is looked up again
                // on every access. The cast throws if the result is not an LPU_MAIN.
                if (_lpumain == null)
                    _lpumain = (LPU_MAIN)GetParent(ipLpuMain, true);
                return _lpumain; 
            }
            // Clearing the cache after SetParent makes the next get fetch the new parent through
            // GetParent instead of returning the old one.
            set { SetParent(ipLpuMain, value); _lpumain = null; }
        }
        #endregion
    }
}
