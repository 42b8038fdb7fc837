/*
 * Builds a tiny address directory of one country, one region, one city and two of the city's
 * districts. Each entity is saved after its name and parent links are set. The city is then read
 * back through its parent chain and its district collection, and the names are printed.
 */
using System;
using GEst.Common;
using RENMETRA.Common;
using RENMETRA.Entities;

namespace RENMETRA.Example
{
    /// <summary>
    /// Пример: справочник адресов — страна, регион, город и его административные районы
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            COUNTRY russia = new COUNTRY();
            russia.Name.Value = "РОССИЯ";
            russia.Save();

            REGION tatarstan = new REGION();
            tatarstan.Name.Value = "Татарстан";
            tatarstan.Country = russia;
            tatarstan.Save();

            CITY kazan = new CITY();
            kazan.Name.Value = "Казань";
            kazan.Code.Value = AdrConsts.KazanCityCode;
            kazan.Region = tatarstan;
            kazan.Country = russia;
            kazan.Save();

            // Each district is tied to the city only by its City link. CITY declares
            // PoliticalDistricts as the child collection joined on that same link, and the loop at
            // the end reads that collection.
            foreach (string name in new[] { "Вахитовский", "Приволжский" })
            {
                POLITICAL_DISTRICT district = new POLITICAL_DISTRICT();
                district.Name.Value = name;
                district.City = kazan;
                district.Save();
            }

            Console.WriteLine("{0}: {1}, {2}", kazan.Name, kazan.Region.Name, kazan.Region.Country.Name);
            foreach (POLITICAL_DISTRICT d in kazan.PoliticalDistricts)
                Console.WriteLine("  район: {0}", d.Name);
        }
    }
}
