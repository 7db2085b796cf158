using System;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
	// The battle-server stand-in on ports of its own (any free ones unless given), stopped when disposed
	public class StandIn : IDisposable
	{
		/// <summary>
		/// The viewer port is always 0, so it is any free one.
		/// </summary>
		public StandIn(int controllerPort = 0)
		{
			m_server = new BattleServer.Server(controllerPort, 0);
			m_server.Start();
		}

		public int ControllerPort
		{
			get { return m_server.ControllerPort; }
		}

		public int ViewerPort
		{
			get { return m_server.ViewerPort; }
		}

		public void Dispose()
		{
			// Stopping ends the listening. The lost-server test relies on this.
			m_server.Stop();
		}

		// A port where nothing listens
		public static int FreePort()
		{
			// Port 0 lets the system pick. The listener stops at once, so nothing listens on the
			// returned port.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		BattleServer.Server m_server;
	}
}
