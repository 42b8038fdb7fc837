using System.Linq;
using GEst.Expression;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class AddressTests
    {
        [Fact]
        public void CityReferencesUpAndDistrictsDown()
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

            Assert.Equal("РОССИЯ", city.Region.Country.Name.Value);
            Assert.Equal("Вахитовский", ((POLITICAL_DISTRICT)city.PoliticalDistricts.Single()).Name.Value);
        }

        [Fact]
        public void StreetsListedUnderTheirCityAndAddressReachesThem()
        {
            CITY city = new CITY();
            city.Name.Value = "Elabuga";
            city.Save();
            STREET street = new STREET();
            street.Name.Value = "Mira";
            street.City = city;
            street.Save();
            ADDRESS address = new ADDRESS();
            address.Street = street;
            address.House.Value = "5";

            Assert.Same(street, city.Streets.Single());
            Assert.Equal("Elabuga", new Lexem("Street.City.Name").Value(address));
        }
    }
}
