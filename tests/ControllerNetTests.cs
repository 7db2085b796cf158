using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ControllerNet;
using Viewer;
using Xunit;

namespace Tests
{
	public class ControllerNetTests
	{
		[Fact]
		public void VecArithmetic()
		{
			// Operators return new vectors: (3,4)-(1,1) = (2,3), plus (1,1)*2 = (2,2), gives
			// (4,5), whose length is √41.
			Vec v = new Vec(3, 4) - new Vec(1, 1) + new Vec(1, 1) * 2;
			Assert.Equal(4, v.x);
			Assert.Equal(5, v.y);
			Assert.Equal(Math.Sqrt(41), v.Length());
			Assert.Equal(Math.Atan2(5, 4), v.GetAngle());
			Assert.Equal(0, v.DotProduct(v.Normal()));
			Assert.Equal(-4, (-v).x);
			// The angle between (1,0) and (0,2) is π/2 whatever their lengths; it is compared to
			// 12 decimal places.
			Assert.Equal(Math.PI / 2, new Vec(1, 0).AngleWith(new Vec(0, 2)), 12);

			// Normalise, Add and Multiply change v in place. From (4/√41, 5/√41), adding (1,1) and
			// doubling gives x = 2(4/√41 + 1).
			v.Normalise();
			Assert.Equal(1, v.Length(), 12);
			v.Add(new Vec(1, 1));
			v.Multiply(2);
			Assert.Equal(2 * (4 / Math.Sqrt(41) + 1), v.x, 12);

			v.SetFromAngle(Math.PI);
			// The test checks only x; it is -1 at angle π, which implies a vector of length one.
			Assert.Equal(-1, v.x, 12);
		}

		[Fact]
		public void ControllerDrivesARobotThroughTheStandIn()
		{
			using (StandIn server = new StandIn())
			{
				Controller controller = new Controller();
				controller.Connect("localhost", server.ControllerPort);
				double length = 0, width = 0;
				controller.GetPlayingFieldSize(ref length, ref width);
				Assert.Equal(40, length);
				Assert.Equal(30, width);

				int robotID = controller.CreateRobot();
				Assert.Equal(1, robotID);
				controller.SetName(robotID, "Tester");
				controller.SetOwner(robotID, "Test Owner");
				Assert.Equal(1000, controller.GetMoney(robotID));
				controller.PurchaseSensor(robotID, "Sensor.10.60.40");
				// Buying this sensor costs 110, by the money before and after.
				Assert.Equal(890, controller.GetMoney(robotID));
				controller.EnterSimulation(robotID);

				Vec position = controller.GetPosition(robotID);
				// The bounds are half the 40 by 30 field, so the field is taken to be centred on
				// the origin.
				Assert.InRange(position.x, -20, 20);
				Assert.InRange(position.y, -15, 15);
				// Name and owner are read through a separate viewer connection, not from the
				// controller.
				Robot robot = ViewerState(server).GetRobotByID(robotID);
				Assert.Equal("Tester", robot.Name);
				Assert.Equal("Test Owner", robot.Owner);
				controller.Dispose();
			}
		}

		[Fact]
		public void GetSensedRobotsGivesTheOthersInTheBeam()
		{
			using (StandIn server = new StandIn())
			{
				Controller controller = new Controller();
				controller.Connect("localhost", server.ControllerPort);
				int[] ids = { controller.CreateRobot(), controller.CreateRobot(), controller.CreateRobot() };
				// Only the first robot buys a sensor, so the second is expected to sense nothing.
				controller.PurchaseSensor(ids[0], "Sensor.100.360");
				foreach (int id in ids)
				{
					controller.EnterSimulation(id);
				}

				ArrayList sensed = controller.GetSensedRobots(ids[0]);

				// IDs are sorted before comparing, so the order in which robots are sensed does
				// not matter.
				Assert.Equal(new[] { ids[1], ids[2] }, sensed.Cast<SensedRobot>().Select(r => r.m_RobotID).OrderBy(id => id));
				foreach (SensedRobot robot in sensed)
				{
					Vec position = controller.GetPosition(robot.m_RobotID);
					Assert.Equal(position.x, robot.m_Position.x);
					Assert.Equal(position.y, robot.m_Position.y);
				}
				Assert.Empty(controller.GetSensedRobots(ids[1]));
				controller.Dispose();
			}
		}

		[Fact]
		public void NoServerOrALostOneThrows()
		{
			Controller controller = new Controller();
			Assert.Throws<Exception>(() => controller.Connect("localhost", StandIn.FreePort()));

			// No using block here, because the server is disposed in the middle of the test to
			// break the connection.
			StandIn server = new StandIn();
			controller.Connect("localhost", server.ControllerPort);
			int robotID = controller.CreateRobot();
			server.Dispose();
			Assert.Throws<Exception>(() => controller.GetMoney(robotID));
			controller.Dispose();
		}

		[Fact]
		public void SimpleRobotRunsAgainstTheStandIn()
		{
			// The controller port is fixed here, unlike in the other tests, and no port is passed
			// to SimpleRobot.exe.
			using (StandIn server = new StandIn(9386))
			{
				ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimpleRobot.exe"));
				start.UseShellExecute = false;
				// Redirecting standard output requires UseShellExecute to be false.
				start.RedirectStandardOutput = true;
				Process simpleRobot = Process.Start(start);
				try
				{
					Assert.Equal("Playing field size is 40m x 30m", simpleRobot.StandardOutput.ReadLine());
					Assert.Equal("Robot ID is 1", simpleRobot.StandardOutput.ReadLine());
					Assert.Equal("Robot has $1000 to spend on equipment", simpleRobot.StandardOutput.ReadLine());
					// 1000 - 776 means the program is expected to spend 224 on equipment.
					Assert.Equal("Robot has $776 remaining after purchasing equipment", simpleRobot.StandardOutput.ReadLine());

					Robot robot = null;
					// The robot may not be visible at once, so the viewer state is polled up to 50
					// times, 100 ms apart, about five seconds in all.
					for (int i = 0; i < 50 && robot == null; i++)
					{
						Thread.Sleep(100);
						robot = ViewerState(server).GetRobotByID(1);
					}
					Assert.Equal("Simple Robot C#", robot.Name);
					Assert.Equal("Demo Owner", robot.Owner);
				}
				finally
				{
					// The process is killed even when an assertion fails, so it does not outlive
					// the test.
					simpleRobot.Kill();
				}
			}
		}

		/// <summary>
		/// Takes a single snapshot of the simulation over a new viewer connection, then closes that
		/// connection.
		/// </summary>
		static Simulation ViewerState(StandIn server)
		{
			ViewerClient viewer = new ViewerClient();
			viewer.Connect("localhost", server.ViewerPort);
			Simulation simulation = viewer.GetSimulationState();
			viewer.Dispose();
			return simulation;
		}
	}
}
