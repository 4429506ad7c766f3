using ObtaTia.Base;
using Xunit;

namespace Security.Tests.Base
{
    public class EmailAddressTests
    {
        [Fact]
        public void NameInFrontOfBracketedAddressIsSplit()
        {
            // The name is the text before the square brackets; without brackets Name is empty, not
            // null.
            var withName = new EmailAddress("Audit Admin [admin@example.org]");
            Assert.Equal("Audit Admin", withName.Name);
            Assert.Equal("admin@example.org", withName.Address);

            var plain = new EmailAddress("admin@example.org");
            Assert.Equal(string.Empty, plain.Name);
            Assert.Equal("admin@example.org", plain.Address);
        }
    }
}
