using System;
using ObtaTia.Base;
using Xunit;

namespace Security.Tests.Base
{
    public class PathExTests
    {
        [Fact]
        public void ReportOnAShareImpersonatesItsServer()
        {
            Assert.True(PathEx.IsUnc(@"\\fs01\reports\weekly.pdf"));
            Assert.Equal("fs01", PathEx.GetServerFromUnc(@"\\fs01\reports\weekly.pdf"));
            // A drive path has no server, and the helper throws a plain Exception.
            Assert.Throws<Exception>(() => PathEx.GetServerFromUnc(@"C:\reports\weekly.pdf"));
        }
    }
}
