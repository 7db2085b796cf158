// Stand-in for the battle server, which is not part of this code: plain rules that let the Viewer and
// SimpleRobot run (../shared/DESIGN.md). It serves robot controllers on port 9386 and viewers on port 9387,
// on the loopback address, each connection in its own thread until the client goes away.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BattleServer
{
	class Robot
	{
		public int m_ID;
		public string m_name = "";
		public string m_owner = "";
		public int m_money = 1000;
		public double m_health = 100;
		public double m_positionX;
		public double m_positionY;
		public double m_orientation;
		public double m_desiredOrientation;
		public double m_sensorOrientation;
		public double m_desiredSensorOrientation;
		public double m_sensorRange;
		public double m_sensorBeamWidth;
		public double m_energy;
		public double m_batteryCapacity;
		public double m_turretOrientation = 0; // nothing turns the turret
		public double m_throttle;
		public double m_weaponCharge;
		public bool m_inSimulation;
		public Dictionary<string, string> m_equipment = new Dictionary<string, string>();
	}

	class Munition
	{
		public int m_shooterID;
		public double m_positionX;
		public double m_positionY;
		public double m_direction;
	}

	public class Server
	{
		public const int CONTROLLER_PORT = 9386;
		public const int VIEWER_PORT = 9387;

		const double FIELD_LENGTH = 40;
		const double FIELD_WIDTH = 30;
		const double TICK = 0.1;

		static void Main()
		{
			Server server = new Server(CONTROLLER_PORT, VIEWER_PORT);
			server.Start();
			Console.WriteLine("Battle server stand-in: robot controllers on port {0}, viewers on port {1}", server.ControllerPort, server.ViewerPort);
			Thread.Sleep(Timeout.Infinite);
		}

		// A port of 0 takes any free port: ControllerPort and ViewerPort tell which
		public Server(int controllerPort, int viewerPort)
		{
			m_controllerListener = new TcpListener(IPAddress.Loopback, controllerPort);
			m_viewerListener = new TcpListener(IPAddress.Loopback, viewerPort);
		}

		public int ControllerPort
		{
			get
			{
				return ((IPEndPoint)m_controllerListener.LocalEndpoint).Port;
			}
		}

		public int ViewerPort
		{
			get
			{
				return ((IPEndPoint)m_viewerListener.LocalEndpoint).Port;
			}
		}

		public void Start()
		{
			m_running = true;
			m_controllerListener.Start();
			m_viewerListener.Start();
			StartThread(delegate() { Accept(m_controllerListener, false); });
			StartThread(delegate() { Accept(m_viewerListener, true); });
			StartThread(delegate()
			{
				while (m_running)
				{
					Thread.Sleep((int)(TICK * 1000));
					lock (m_lock)
					{
						Tick();
					}
				}
			});
		}

		public void Stop()
		{
			m_running = false;
			m_controllerListener.Stop();
			m_viewerListener.Stop();
			lock (m_lock)
			{
				foreach (TcpClient client in m_clients)
				{
					client.Close();
				}
			}
		}

		static void StartThread(ThreadStart start)
		{
			Thread thread = new Thread(start);
			thread.IsBackground = true;
			thread.Start();
		}

		void Accept(TcpListener listener, bool viewer)
		{
			while (m_running)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
					client.NoDelay = true;
				}
				catch (Exception)
				{
					return;
				}
				lock (m_lock)
				{
					m_clients.Add(client);
				}
				StartThread(delegate() { Serve(client, viewer); });
			}
		}

		// Answers each request frame with one reply frame of the same type, until the client goes away
		void Serve(TcpClient client, bool viewer)
		{
			int nextMessage = 0;
			try
			{
				BinaryReader input = new BinaryReader(client.GetStream());
				BinaryWriter output = new BinaryWriter(client.GetStream());
				while (true)
				{
					int type = input.ReadInt32();
					BinaryReader request = new BinaryReader(new MemoryStream(input.ReadBytes(input.ReadInt32())));
					MemoryStream replyData = new MemoryStream();
					BinaryWriter reply = new BinaryWriter(replyData);
					lock (m_lock)
					{
						if (viewer)
						{
							ServeViewer(type, request, reply, ref nextMessage);
						}
						else
						{
							ServeController(type, request, reply);
						}
					}
					output.Write(type);
					output.Write((int)replyData.Length);
					output.Write(replyData.ToArray());
					output.Flush();
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				client.Close();
				lock (m_lock)
				{
					m_clients.Remove(client);
				}
			}
		}

		void ServeViewer(int type, BinaryReader request, BinaryWriter reply, ref int nextMessage)
		{
			switch (type)
			{
				case 0:
					string name = ReadString(request);
					m_messages.Add(name + " version " + request.ReadInt32() + " connected");
					break;
				case 1:
					reply.Write(m_messages.Count - nextMessage);
					for (; nextMessage < m_messages.Count; nextMessage++)
					{
						WriteString(reply, m_messages[nextMessage]);
					}
					break;
				case 2:
					reply.Write(FIELD_LENGTH);
					reply.Write(FIELD_WIDTH);
					List<Robot> robots = RobotsInSimulation();
					reply.Write(robots.Count);
					foreach (Robot robot in robots)
					{
						reply.Write(robot.m_ID);
						WriteString(reply, robot.m_name);
						WriteString(reply, robot.m_owner);
						foreach (double value in new double[] { robot.m_health, robot.m_positionX, robot.m_positionY, robot.m_orientation, robot.m_sensorOrientation, robot.m_sensorRange, robot.m_sensorBeamWidth, robot.m_energy, robot.m_batteryCapacity, robot.m_turretOrientation })
						{
							reply.Write(value);
						}
					}
					reply.Write(m_munitions.Count);
					foreach (Munition munition in m_munitions)
					{
						reply.Write(munition.m_positionX);
						reply.Write(munition.m_positionY);
					}
					break;
			}
		}

		void ServeController(int type, BinaryReader request, BinaryWriter reply)
		{
			if (type == 1)
			{
				reply.Write(FIELD_LENGTH);
				reply.Write(FIELD_WIDTH);
				return;
			}
			if (type == 2)
			{
				Robot created = new Robot();
				created.m_ID = m_robots.Count + 1;
				// start positions on a circle around the centre, a different angle for each robot
				created.m_positionX = 10 * Math.Cos(created.m_ID * 2.4);
				created.m_positionY = 10 * Math.Sin(created.m_ID * 2.4);
				m_robots.Add(created.m_ID, created);
				reply.Write(created.m_ID);
				return;
			}

			Robot robot = m_robots[request.ReadInt32()];
			switch (type)
			{
				case 3:
					robot.m_name = ReadString(request);
					break;
				case 4:
					robot.m_owner = ReadString(request);
					break;
				case 5:
					reply.Write(robot.m_money);
					break;
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
					Purchase(robot, type, ReadString(request));
					break;
				case 12:
					robot.m_inSimulation = true;
					m_messages.Add("Robot " + robot.m_ID + " (" + robot.m_name + ") entered the simulation");
					break;
				case 13:
					reply.Write(robot.m_positionX);
					reply.Write(robot.m_positionY);
					break;
				case 14:
					reply.Write(robot.m_orientation);
					break;
				case 15:
					robot.m_desiredOrientation = request.ReadDouble();
					break;
				case 16:
					robot.m_throttle = request.ReadDouble();
					break;
				case 17:
					reply.Write(robot.m_sensorOrientation);
					break;
				case 18:
					robot.m_desiredSensorOrientation = request.ReadDouble();
					break;
				case 19:
					reply.Write(robot.m_weaponCharge);
					break;
				case 20:
					Fire(robot);
					break;
				case 21:
					List<Robot> sensed = Sense(robot);
					reply.Write(sensed.Count);
					foreach (Robot other in sensed)
					{
						reply.Write(other.m_ID);
						reply.Write(other.m_positionX);
						reply.Write(other.m_positionY);
						reply.Write(other.m_orientation);
					}
					break;
			}
		}

		// A purchase costs the sum of the numbers in its string ("Sensor.10.60.40" costs 110)
		void Purchase(Robot robot, int type, string equipment)
		{
			string[] parts = equipment.Split('.');
			double[] numbers = new double[parts.Length - 1];
			double cost = 0;
			for (int i = 0; i < numbers.Length; i++)
			{
				numbers[i] = double.Parse(parts[i + 1], CultureInfo.InvariantCulture);
				cost += numbers[i];
			}
			robot.m_money -= (int)cost;
			robot.m_equipment[parts[0]] = equipment;
			if (type == 7)
			{
				robot.m_sensorRange = numbers[0];
				robot.m_sensorBeamWidth = numbers[1] * Math.PI / 180;
			}
			else if (type == 8)
			{
				robot.m_batteryCapacity = numbers[0];
				robot.m_energy = robot.m_batteryCapacity;
			}
		}

		void Fire(Robot robot)
		{
			if (robot.m_weaponCharge < 100)
			{
				return;
			}
			robot.m_weaponCharge = 0;
			Munition munition = new Munition();
			munition.m_shooterID = robot.m_ID;
			munition.m_positionX = robot.m_positionX;
			munition.m_positionY = robot.m_positionY;
			munition.m_direction = robot.m_orientation + robot.m_turretOrientation;
			m_munitions.Add(munition);
		}

		// The other robots in the simulation within sensor range and within half the beam width of the sensor's direction
		List<Robot> Sense(Robot robot)
		{
			List<Robot> sensed = new List<Robot>();
			foreach (Robot other in RobotsInSimulation())
			{
				double dx = other.m_positionX - robot.m_positionX;
				double dy = other.m_positionY - robot.m_positionY;
				double angle = Math.IEEERemainder(Math.Atan2(dy, dx) - robot.m_orientation - robot.m_sensorOrientation, 2 * Math.PI);
				if (other != robot && Math.Sqrt(dx * dx + dy * dy) <= robot.m_sensorRange && Math.Abs(angle) <= robot.m_sensorBeamWidth / 2)
				{
					sensed.Add(other);
				}
			}
			return sensed;
		}

		void Tick()
		{
			foreach (Robot robot in RobotsInSimulation())
			{
				robot.m_orientation = robot.m_desiredOrientation;
				robot.m_sensorOrientation = robot.m_desiredSensorOrientation;
				double distance = robot.m_throttle / 100 * 2 * TICK;
				robot.m_positionX = Clamp(robot.m_positionX + Math.Cos(robot.m_orientation) * distance, FIELD_LENGTH / 2);
				robot.m_positionY = Clamp(robot.m_positionY + Math.Sin(robot.m_orientation) * distance, FIELD_WIDTH / 2);
				robot.m_weaponCharge = Math.Min(100, robot.m_weaponCharge + 20 * TICK);
			}

			foreach (Munition munition in m_munitions.ToArray())
			{
				munition.m_positionX += Math.Cos(munition.m_direction) * 10 * TICK;
				munition.m_positionY += Math.Sin(munition.m_direction) * 10 * TICK;
				if (Math.Abs(munition.m_positionX) > FIELD_LENGTH / 2 || Math.Abs(munition.m_positionY) > FIELD_WIDTH / 2)
				{
					m_munitions.Remove(munition);
					continue;
				}
				foreach (Robot robot in RobotsInSimulation())
				{
					double dx = robot.m_positionX - munition.m_positionX;
					double dy = robot.m_positionY - munition.m_positionY;
					if (robot.m_ID != munition.m_shooterID && dx * dx + dy * dy <= 0.5 * 0.5)
					{
						robot.m_health -= 10;
						m_messages.Add("Robot " + robot.m_ID + " (" + robot.m_name + ") was hit by robot " + munition.m_shooterID + ", health " + robot.m_health);
						m_munitions.Remove(munition);
						break;
					}
				}
			}
		}

		List<Robot> RobotsInSimulation()
		{
			List<Robot> robots = new List<Robot>();
			foreach (Robot robot in m_robots.Values)
			{
				if (robot.m_inSimulation)
				{
					robots.Add(robot);
				}
			}
			return robots;
		}

		static double Clamp(double value, double limit)
		{
			return Math.Max(-limit, Math.Min(limit, value));
		}

		static string ReadString(BinaryReader reader)
		{
			return Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
		}

		static void WriteString(BinaryWriter writer, string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			writer.Write(bytes.Length);
			writer.Write(bytes);
		}

		TcpListener m_controllerListener;
		TcpListener m_viewerListener;
		volatile bool m_running;

		object m_lock = new object();
		List<TcpClient> m_clients = new List<TcpClient>();
		SortedDictionary<int, Robot> m_robots = new SortedDictionary<int, Robot>();
		List<Munition> m_munitions = new List<Munition>();
		List<string> m_messages = new List<string>();
	}
}
