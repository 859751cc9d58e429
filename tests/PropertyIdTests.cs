/*
 * Checks that a predefined property id maps back to its name, and that define gives a new name an
 * id that maps back and repeats when defined again.
 */
using BusinessObjects.Enterprise.Infostore;
using Xunit;

namespace DataConverter.Tests
{
    public class PropertyIdTests
    {
        [Fact]
        public void IdsTurnBackIntoNamesAndDefineAddsANewOne()
        {
            Assert.Equal("SI_NAME", CePropertyID.idToName(CePropertyID.SI_NAME));
            int id = CePropertyID.define("PROPERTY_ID_TESTS_NEW");
            Assert.Equal("PROPERTY_ID_TESTS_NEW", CePropertyID.idToName(id));
            Assert.Equal(id, CePropertyID.define("PROPERTY_ID_TESTS_NEW"));
        }
    }
}
