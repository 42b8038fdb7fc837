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
        private static object SyncRoot = new object();

        private static object _subjF = SyncRoot;
        private static object _rg85 = SyncRoot;
        private static object _region = SyncRoot;
        private static object _customTerr = new object();
        private static DateTime _currentDateTime;
        private static long _currentDateTicks;
        private static object _territorial = SyncRoot;
        private static object _currentUser = SyncRoot;
        private static object _patientRequired;
        private static string _centralJournalIp;
        private static object _currentPost = SyncRoot;

        // Первый сохранённый объект сущности, подходящий под условие
        private static BaseObject SelectFirst(string entity, ILexem condition)
        {
            BaseObjectList list = new Query(entity, condition).Execute();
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
                if (_region == SyncRoot)
                    _region = SelectFirst("REGION", new EqualLexem("Name", AdrConsts.TatarstanRegionName));
                return (REGION)_region;
            }
        }
        public static STREET DefaultStreet
        {
            get
            {
                string name = ConfigurationManager.AppSettings["DefaultStreet"];
                CITY city = string.IsNullOrEmpty(name) ? null : DefaultCity;
                if (city == null)
                    return null;
                foreach (STREET street in city.Streets)
                    if (name.Equals(street.Name.Value))
                        return street;
                return null;
            }
        }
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
                if (_territorial == SyncRoot)
                    _territorial = ServerConfigurationProcess.Run(ServerConfigurationProcess.Territorial);
                return (bool)_territorial;
            }
        }
        public static USERS CurrentUser
        {
            get
            {
                if (_currentUser == SyncRoot)
                    _currentUser = SelectFirst("USERS", new EqualLexem("Login", LoginManager.CurrentLogin));
                return (USERS)_currentUser;
            }
        }
        public static POST CurrentPost
        {
            get
            {
                if (_currentPost == SyncRoot)
                    _currentPost = CurrentUser == null ? null : CurrentUser.Post;
                return (POST)_currentPost;
            }
        }
        public static bool BirthplaceRequired
        {
            get
            {
                // Не задана — true
                if (_patientRequired == null)
                {
                    bool value;
                    _patientRequired = bool.TryParse(ConfigurationManager.AppSettings["BirthplaceRequired"], out value) ? value : true;
                }
                return (bool)_patientRequired;
            }
        }
        public static string CentralServerIP
        {
            get
            {
                if (_centralJournalIp == null)
                    _centralJournalIp = ConfigurationManager.AppSettings["CentralServerIP"];
                return _centralJournalIp;
            }
        }
        public static bool CustomTerr
        {
            get
            {
                if (!(_customTerr is bool))
                    _customTerr = ServerConfigurationProcess.Run(ServerConfigurationProcess.CustomTerr);
                return (bool)_customTerr;
            }
        }
    }
}
