/*
 * Exposes an LPU_MAIN record through the RENMETRADataObject base. Plain columns are read as typed
 * field objects, each looked up by an index and a column name. The property form, medical center
 * and address references and the branch and document child lists are loaded lazily and cached per
 * instance. The static constructor wraps each index in a StepInt before any instance is used, and
 * the child lists are built from those wrapped values. Setters write through Set and then drop the
 * cached reference, so the next read fetches it again. Both KernelGetObject overrides return null.
 */
using System;
using GEst.Common;
using GEst.Entities;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class LPU_MAIN : RENMETRADataObject
    {
        /// <summary>
        /// Runs once, before the type is first used, and pairs each index with a StepInt;
        /// sicBranches and sicLpuDocuments are the ones later passed to ChildList.
        /// </summary>
        static LPU_MAIN()
        {
            siaName = new StepInt(iaName);
            siaNameFull = new StepInt(iaNameFull);
            siaCode = new StepInt(iaCode);
            siaOGRNCode = new StepInt(iaOGRNCode);
            siaLpuID = new StepInt(iaLpuID);
            sichProfile = new StepInt(ichProfile);
            sipPropertyForm = new StepInt(ipPropertyForm);
            sipMedicalCenter = new StepInt(ipMedicalCenter);
            silAddress = new StepInt(ilAddress);
            sicBranches = new StepInt(icBranches);
            sicLpuDocuments = new StepInt(icLpuDocuments);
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
            // Returns null whatever arguments are passed, so this overload yields no object for
            // this type.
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
        public StringField Name
        {
            get
            {
                // The as cast gives null instead of throwing if GetField returns something other
                // than a StringField; the other field getters behave the same way with their own
                // field types.
                return GetField(iaName, "NAME") as StringField;
            }
        }
        public StringField NameFull
        {
            get
            {
                return GetField(iaNameFull, "NAME_FULL") as StringField;
            }
        }
        public StringField Code
        {
            get
            {
                return GetField(iaCode, "CODE") as StringField;
            }
        }
        public StringField OGRNCode
        {
            get
            {
                return GetField(iaOGRNCode, "OGRN_CODE") as StringField;
            }
        }
        public GuidField LpuID
        {
            get
            {
                return GetField(iaLpuID, "LPU_ID") as GuidField;
            }
        }
        public ChoiceField Profile
        {
            get
            {
                return GetField(ichProfile, "PROFILE") as ChoiceField;
            }
        }
        #endregion

        #region INCLUDE
        /// <summary>
        /// Форма собственности
        /// </summary>
        public ENUMS PropertyForm
        {
            get
            {
                // The cache is filled only when Get returns a non-null value. A null result is not
                // remembered, so every read calls Get again until a value appears. The direct cast
                // throws if the value is not an ENUMS; MedicalCenter and Address follow the same
                // pattern.
                if (_propertyform == null)
                    _propertyform = (ENUMS)Get(ipPropertyForm);
                return _propertyform;
            }
            // Clearing the cache after Set makes the next read go back to Get rather than return
            // the value that was just replaced.
            set { Set(ipPropertyForm, value); _propertyform = null; }
        }

        /// <summary>
        /// Медицинский центр
        /// </summary>
        public MEDICAL_CENTER MedicalCenter
        {
            get
            {
                if (_medicalcenter == null)
                    _medicalcenter = (MEDICAL_CENTER)Get(ipMedicalCenter);
                return _medicalcenter;
            }
            set { Set(ipMedicalCenter, value); _medicalcenter = null; }
        }

        /// <summary>
        /// Адрес
        /// </summary>
        public ADDRESS Address
        {
            get
            {
                if (_address == null)
                    _address = (ADDRESS)Get(ilAddress);
                return _address;
            }
            set { Set(ilAddress, value); _address = null; }
        }

        /// <summary>
        /// Филлиалы
        /// </summary>
        public ChildList Branches
        {
            get
            {
                // Created on first access and reused afterwards; with no setter, this reference
                // stays the same for the lifetime of the object, and LpuDocuments works the same
                // way.
                if (_branches == null)
                    _branches = new ChildList(this, sicBranches);
                return _branches;
            }
        }

        /// <summary>
        /// ИБЗ
        /// </summary>
        public ChildList LpuDocuments
        {
            get
            {
                if (_lpuDocuments == null)
                    _lpuDocuments = new ChildList(this, sicLpuDocuments);
                return _lpuDocuments;
            }
        }
        #endregion

        public static class _Profile
        {
        }
    }
}
