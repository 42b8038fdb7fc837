/*
 * Gives session-wide settings that load on first use from the server configuration process, app
 * settings or stored objects. Most values are cached in static fields. The NotLoaded sentinel lets
 * a null result (no matching record) be cached too, so it is not queried again. LpuMain,
 * DefaultCity and DefaultStreet query again on every access. Branch depends on CurrentPost, which
 * depends on CurrentUser. GetDateTime keeps a server time and moves it forward by the local time
 * that has passed.
 */
using System;
using System.Configuration;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Expression;
using RENMETRA.Common;
using RENMETRA.Entities;
using RENMETRA.Processes;

namespace RENMETRA.Entities
{
    public static class LocalConfiguration
    {
        /// <summary>
        /// A marker that differs from null, so a lookup that found nothing is still counted as
        /// loaded.
        /// </summary>
        private static object NotLoaded = new object();

        private static object _region = NotLoaded;
        /// <summary>
        /// Starts as a plain object that is not a bool, and CustomTerr treats any value that is not
        /// a bool as not yet loaded.
        /// </summary>
        private static object _customTerr = new object();
        private static DateTime _currentDateTime;
        private static long _currentDateTicks;
        private static object _territorial = NotLoaded;
        private static object _currentUser = NotLoaded;
        /// <summary>
        /// Null means the setting has not been read yet; after the first read it holds a boxed
        /// bool.
        /// </summary>
        private static object _birthplaceRequired;
        private static string _centralServerIp;
        private static object _currentPost = NotLoaded;

        // Первый сохранённый объект сущности, подходящий под условие
        private static BaseObject SelectFirst(string entity, ILexem condition)
        {
            BaseObjectList list = new Query(entity, condition).Execute();
            // Only the first match is used; with no match the result is null.
            return list.Count == 0 ? null : list[0];
        }

        public static LPU_BRANCH Branch
        {
            get
            {
                return CurrentPost == null ? null : CurrentPost.LpuBranch;
            }
        }
        public static LPU_MAIN LpuMain
        {
            get
            {
                // The LPU code from the server is turned into a string and looked up on every
                // access.
                return (LPU_MAIN)SelectFirst("LPU_MAIN", new EqualLexem("Code", Convert.ToString(ServerConfigurationProcess.Run(ServerConfigurationProcess.LPU))));
            }
        }
        public static CITY DefaultCity
        {
            get
            {
                return (CITY)SelectFirst("CITY", new EqualLexem("Code", AdrConsts.KazanCityCode));
            }
        }
        public static REGION DefaultRegion
        {
            get
            {
                if (_region == NotLoaded)
                    _region = SelectFirst("REGION", new EqualLexem("Name", AdrConsts.TatarstanRegionName));
                return (REGION)_region;
            }
        }
        public static STREET DefaultStreet
        {
            get
            {
                string name = ConfigurationManager.AppSettings["DefaultStreet"];
                // DefaultCity is queried only when the setting is present and not empty.
                CITY city = string.IsNullOrEmpty(name) ? null : DefaultCity;
                if (city == null)
                    return null;
                // The comparison with each street name is exact and case-sensitive.
                foreach (STREET street in city.Streets)
                    if (name.Equals(street.Name.Value))
                        return street;
                return null;
            }
        }
        /// <summary>
        /// A zero tick count marks the server time as not yet fetched. For example, if the server
        /// returned 10:00:00, a call 90 seconds later gives 10:01:30.
        /// </summary>
        public static DateTime GetDateTime()
        {
            // Время сервера берётся один раз, дальше к нему прибавляется прошедшее время
            if (_currentDateTicks == 0)
            {
                _currentDateTime = (DateTime)ServerConfigurationProcess.Run(ServerConfigurationProcess.GetDateTime);
                _currentDateTicks = DateTime.UtcNow.Ticks;
            }
            return _currentDateTime.AddTicks(DateTime.UtcNow.Ticks - _currentDateTicks);
        }
        public static bool Territorial
        {
            get
            {
                if (_territorial == NotLoaded)
                    _territorial = ServerConfigurationProcess.Run(ServerConfigurationProcess.Territorial);
                return (bool)_territorial;
            }
        }
        public static USERS CurrentUser
        {
            get
            {
                if (_currentUser == NotLoaded)
                    _currentUser = SelectFirst("USERS", new EqualLexem("Login", LoginManager.CurrentLogin));
                return (USERS)_currentUser;
            }
        }
        public static POST CurrentPost
        {
            get
            {
                // If there is no current user, null is cached, so the post is not looked up again.
                if (_currentPost == NotLoaded)
                    _currentPost = CurrentUser == null ? null : CurrentUser.Post;
                return (POST)_currentPost;
            }
        }
        public static bool BirthplaceRequired
        {
            get
            {
                // Не задана — true
                if (_birthplaceRequired == null)
                {
                    bool value;
                    // bool.TryParse ignores case, so "False" gives false; a missing or unreadable
                    // value gives true.
                    _birthplaceRequired = bool.TryParse(ConfigurationManager.AppSettings["BirthplaceRequired"], out value) ? value : true;
                }
                return (bool)_birthplaceRequired;
            }
        }
        public static string CentralServerIP
        {
            get
            {
                // Because a missing setting leaves the field null, it is read again on each
                // access.
                if (_centralServerIp == null)
                    _centralServerIp = ConfigurationManager.AppSettings["CentralServerIP"];
                return _centralServerIp;
            }
        }
        public static bool CustomTerr
        {
            get
            {
                if (!(_customTerr is bool))
                    _customTerr = ServerConfigurationProcess.Run(ServerConfigurationProcess.CustomTerr);
                // This cast throws if the server returns a value that is not a bool.
                return (bool)_customTerr;
            }
        }
    }
}
