/*
 * Builds a country, region and city chain in memory and saves the city with a district and a
 * street that point at it. It then checks that an unsaved address reaches the country name through
 * its references. It also checks that the city's child lists hold exactly the saved district and
 * street.
 */
using System.Linq;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class AddressTests
    {
        [Fact]
        public void CityReferencesUpAndDistrictsAndStreetsDown()
        {
            COUNTRY country = new COUNTRY();
            country.Name.Value = "РОССИЯ";
            REGION region = new REGION();
            region.Country = country;
            CITY city = new CITY();
            city.Region = region;
            city.Save();
            POLITICAL_DISTRICT district = new POLITICAL_DISTRICT();
            district.Name.Value = "Вахитовский";
            district.City = city;
            district.Save();
            STREET street = new STREET();
            street.City = city;
            street.Save();
            ADDRESS address = new ADDRESS();
            address.Street = street;

            Assert.Equal("РОССИЯ", address.Street.City.Region.Country.Name.Value);
            Assert.Equal("Вахитовский", ((POLITICAL_DISTRICT)city.PoliticalDistricts.Single()).Name.Value);
            Assert.Same(street, city.Streets.Single());
        }
    }
}
