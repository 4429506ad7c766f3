using NativeLibrary;
using Xunit;

namespace Security.Tests.Native
{
	public class ConnectionExceptionTests
	{
		[Fact]
		public void MessagesComeFromTheLibraryResources()
		{
			Assert.Equal("Access to the computer is denied.", new ConnectionException(ConnectionException.Reason.Denied).Message);
			// This reason's message is simply the reason's name.
			Assert.Equal("NotLicensed", new ConnectionException(ConnectionException.Reason.NotLicensed).Message);

			var coded = new ConnectionException(ConnectionException.Reason.ServiceStartFailed, 5);
			// With an error code, the message is the reason, then the code, then the code's
			// description.
			Assert.StartsWith("ServiceStartFailed: error 5, ", coded.Message);
			Assert.Equal(SystemRoutines.ErrorLookup(5), coded.ErrorDescription);

			Assert.Contains("error 5", new WinException("Unable to open the log", 5).Message);
		}
	}
}
