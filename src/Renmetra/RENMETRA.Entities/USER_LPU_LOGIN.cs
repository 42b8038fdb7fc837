using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class USER_LPU_LOGIN : RENMETRADataObject
    {
        static USER_LPU_LOGIN()
        {
            siaUserLpuLoginID = new StepInt(iaUserLpuLoginID);
            sipLpuLogin = new StepInt(ipLpuLogin);
            sipUsers = new StepInt(ipUsers);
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
        public GuidField UserLpuLoginID
        {
            get
            {
                return GetField(iaUserLpuLoginID, "USER_LPU_LOGIN_ID") as GuidField;
            }
        }
        #endregion

        #region Включения
        /// <summary>
        /// Учетная запись ЛПУ
        /// </summary>
        public LPU_LOGIN LpuLogin
        {
            get
            {
                if (_lpulogin == null)
                    _lpulogin = (LPU_LOGIN)GetParent(ipLpuLogin, true);
                return _lpulogin;
            }
            set { SetParent(ipLpuLogin, value); _lpulogin = null; }
        }

        /// <summary>
        /// USERS.USER_ID
        /// </summary>
        public USERS Users
        {
            get
            {
                if (_users == null)
                    _users = (USERS)GetParent(ipUsers, true);
                return _users;
            }
            set { SetParent(ipUsers, value); _users = null; }
        }
        #endregion
    }
}
