using System;
using System.Collections.Generic;

namespace RENMETRA.Entities.ImportExport
{
    public class DBFNumbersHelper
    {
        [ThreadStatic]
        public static SortedList<Guid, string> EventToTalon;
        [ThreadStatic]
        public static int CurrentNumber;
        
        public static string GetDBFTalonNum(Guid EventID)
        {
            return null;
        }

        public static string GetDBFCardNumber(string cardNumber)
        {
            return null;
        }

        public static string GetDBFTalonNum(int number)
        {
            return null;
        }

        static DBFNumbersHelper()
        {
            CurrentNumber = 1;
        }
    }
}
