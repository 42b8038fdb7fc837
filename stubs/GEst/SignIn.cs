// Стенд-ин фреймворка GEst: служба входа (не воссоздаётся). Вошедший пользователь — логин, который
// называет настройка "Login", иначе имя пользователя ОС.
using System;
using System.Configuration;

namespace GEst.Common
{
    public static class LoginManager
    {
        /// <summary>Логин вошедшего пользователя</summary>
        public static string CurrentLogin
        {
            get
            {
                string login = ConfigurationManager.AppSettings["Login"];
                return string.IsNullOrEmpty(login) ? Environment.UserName : login;
            }
        }
    }
}
