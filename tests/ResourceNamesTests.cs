/*
 * Checks that GetResourceName falls back to the first name on a mismatched hash.
 */
namespace JirenXUI.Tests
{
    public class ResourceNamesTests
    {
        [Xunit.Fact]
        public void GetResourceName_NameWithOtherHash_ReturnsFirstName()
        {
            string name = "JirenXUI.Other";
            // Confirms that the name really misses the fixed hash before the main check.
            Xunit.Assert.NotEqual(904706032, Module.b(name));

            Xunit.Assert.Equal("Jiren X.g", Core.ResourceNames.GetResourceName(name));
        }
    }
}
