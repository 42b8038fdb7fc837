using System;
using RENMETRA.Entities;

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

        public static LPU_BRANCH Branch
        {
            get
            {
                return null;
            }
        }
        public static LPU_MAIN LpuMain
        {
            get
            {
                return null;
            }
        }
        public static CITY DefaultCity
        {
            get
            {
                return null;
            }
        }
        public static REGION DefaultRegion
        {
            get
            {
                return null;
            }
        }
        public static STREET DefaultStreet
        {
            get
            {
                return null;
            }
        }
        public static DateTime GetDateTime()
        {
            return new DateTime();
        }
        public static bool Territorial
        {
            get
            {
                return true;
            }
        }
        public static USERS CurrentUser
        {
            get
            {
                return null;
            }
        }
        public static POST CurrentPost
        {
            get
            {
                return null;
            }
        }
        public static bool BirthplaceRequired
        {
            get
            {
                return true;
            }
        }
        public static string CentralServerIP
        {
            get
            {
                return null;
            }
        }
        public static bool CustomTerr
        {
            get
            {
                return true;
            }
        }
    }
}
