using System.Net;
using System.Net.Sockets;

namespace FileAuditService
{
	/// <summary>
	/// The TCP port check FAService makes when its host fails to open: whether the port is in fact
	/// free. (ObtaTia.FileAuditAPI.ProcessPorts names the process on a port; it has no such check.)
	/// </summary>
	static class ProcessPorts
	{
		public static bool IsPortAvailable(int port)
		{
			TcpListener listener = new TcpListener(IPAddress.Any, port);
			try
			{
				listener.Start();
				return true;
			}
			catch (SocketException)
			{
				return false;
			}
			finally
			{
				listener.Stop();
			}
		}
	}
}
