using System;
using GEst.Common;
using GEst.Expression;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Entities;
using GEst.Exceptions;
using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
    public partial class USERS : BASE_USERS
    {
        static USERS()
        {
            sipPost = new StepInt(ipPost);
            sicUserLpuLogins = new StepInt(icUserLpuLogins);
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
            // Always yields null for this type, whatever key or kernel is passed.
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

        #region INCLUDE
        /// <summary>
        /// Должность
        /// </summary>
        /// <remarks>
        /// Ограничения прав и доступа
        /// </remarks>
        new public POST Post
        {
            get
            {
                if (_post == null)
                    _post = (POST)base.Post;
                return _post;
            }
            // Clears the cached cast so the next read picks up the new base value.
            set { base.Post = value; _post = null; }
        }

        /// <summary>
        /// Учетные записи ЛПУ пользователя
        /// </summary>
        public ChildList UserLpuLogins
        {
            get
            {
                if (_userLpuLogins == null)
                    _userLpuLogins = new ChildList(this, sicUserLpuLogins);
                return _userLpuLogins;
            }
        }

        public string PostDisplayName
        {
            get
            {
                // Null when there is no post or its name is null.
                if (Post == null || Post.Name == null || Post.Name.IsNull) return null;

                string postName = Post.Name.StringValue;
                int openIndex = postName.IndexOf('(');
                if (openIndex >= 0)
                {
                    int closeIndex = postName.IndexOf(')', openIndex);
                    // Only a bracketed part with fewer than 20 characters inside is returned,
                    // brackets included: "Nurse (ward 3)" gives "(ward 3)", and an empty "()" also
                    // qualifies.
                    if (closeIndex>openIndex && closeIndex-openIndex-1<20)
                        return postName.Substring(openIndex, closeIndex - openIndex + 1);
                }
                // With no ')' after the first '(', or a longer bracketed part, the whole name is
                // returned.
                return postName;
            }
        }
        #endregion

    }
}
