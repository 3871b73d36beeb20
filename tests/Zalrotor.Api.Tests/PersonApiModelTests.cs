/*
 * Checks GetAddress on a company contact. The company name gets a line of its own before the
 * salutation and name, and the street supplement also gets its own line. Lines are joined by CRLF,
 * and the DE country code follows the zip and city.
 */
using Xunit;
using Zalrotor.Api.Models;

namespace Zalrotor.Api.Tests
{
    public class PersonApiModelTests
    {
        [Fact]
        public void GetAddress_PutsTheCompanyFirstAndTheCountryCodeOutsideCH()
        {
            var person = new PersonApiModel
            {
                IsCompany = true,
                CompanyName = "Keller AG",
                Salutation = "F",
                Firstname = "Nina",
                Name = "Keller",
                Street = "Hauptstrasse",
                StreetNumber = "3",
                StreetSupplement = "Hof 2",
                Zip = "79539",
                City = "Loerrach",
                CountryIsoCode = "DE"
            };

            Assert.Equal("Keller AG\r\nF  Nina Keller\r\nHauptstrasse 3\r\nHof 2\r\n79539 Loerrach DE", person.GetAddress());
        }
    }
}
