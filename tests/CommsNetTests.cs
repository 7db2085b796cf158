using System;
using CommsNet;
using Xunit;

namespace Tests
{
	public class CommsNetTests
	{
		[Fact]
		public void MessageGivesBackWhatWasPutInThenZeros()
		{
			using (Message message = new Message())
			{
				message.AddInt(-7);
				message.AddDouble(2.5);
				message.AddInt(42);

				Assert.Equal(-7, message.GetInt());
				Assert.Equal(2.5, message.GetDouble());
				Assert.Equal(42, message.GetInt());
				// Reading past the written values is expected to give zero for an int and an empty
				// string rather than throw.
				Assert.Equal(0, message.GetInt());
				Assert.Equal("", message.GetString());
			}
		}

		[Fact]
		public void ConnectWhereNothingListensThrows()
		{
			Client client = new Client("Viewer", 1);
			int port = StandIn.FreePort();

			// Assert.Throws demands the exact Exception type, so a derived exception type would
			// fail the test.
			Exception exception = Assert.Throws<Exception>(() => client.Connect("localhost", port));
			Assert.Contains("port " + port, exception.Message);
			client.Dispose();
		}

		[Fact]
		public void ViewerExchangeWithTheStandIn()
		{
			using (StandIn server = new StandIn())
			{
				Client client = new Client("Viewer", 1);
				client.Connect("localhost", server.ViewerPort);

				Message messages = client.SendMessage(1, new Message());
				Assert.Equal(1, messages.GetInt());
				// The name and version passed to the Client constructor come back in this reply
				// text.
				Assert.Equal("Viewer version 1 connected", messages.GetString());

				Message state = client.SendMessage(2, new Message());
				Assert.Equal(40.0, state.GetDouble());
				Assert.Equal(30.0, state.GetDouble());
				Assert.Equal(0, state.GetInt());
				Assert.Equal(0, state.GetInt());
				client.Dispose();
			}
		}
	}
}
