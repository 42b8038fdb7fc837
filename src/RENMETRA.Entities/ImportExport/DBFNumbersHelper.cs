/*
 * Gives each event ID a sequential talon number within the current thread and reuses it on later
 * calls. Also trims card numbers for DBF export.
 */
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
            // Статический конструктор задаёт номер только первому потоку; в других нумерация тоже с 1
            if (CurrentNumber == 0)
                CurrentNumber = 1;
            if (EventToTalon == null)
                EventToTalon = new SortedList<Guid, string>();
            string talon;
            // For example, the first new event gets "1" and the counter moves to 2, while a
            // repeated event returns "1" and leaves the counter alone.
            if (!EventToTalon.TryGetValue(EventID, out talon))
            {
                talon = GetDBFTalonNum(CurrentNumber++);
                EventToTalon.Add(EventID, talon);
            }
            return talon;
        }

        public static string GetDBFCardNumber(string cardNumber)
        {
            return cardNumber.Trim();
        }

        public static string GetDBFTalonNum(int number)
        {
            return number.ToString();
        }

        static DBFNumbersHelper()
        {
            CurrentNumber = 1;
        }
    }
}
