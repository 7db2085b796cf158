/*
 * Fetches a snapshot of a robot simulation and draws it. ViewerClient sends requests through the
 * base CommsNet client and reads each reply value by value, building a Simulation that holds Robot
 * and Munition objects. Simulation.Render then draws the field outline, every robot and every
 * munition, all with the same pixel offset and scale. Replies are read in a fixed order, so the
 * order of the reads must match the order the sender writes the values in.
 */
using System;
using System.Text;
using System.Drawing;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Collections;
using System.Windows.Forms;
using CommsNet;
using Message = CommsNet.Message;


namespace Viewer
{
    /// <summary>
    /// A snapshot of one robot's state. Every field is set only in the constructor and read through
    /// getters, so a new Robot is built for each state update.
    /// </summary>
    public class Robot
    {
        public Robot(int ID, string name, string owner, double health, double positionX, double positionY, double orientation, double sensorOrientation, double sensorRange, double sensorBeamWidth, double energy, double batteryCapacity, double turretOrientation)
        {
            m_ID = ID;
            m_name = name;
            m_owner = owner;
            m_health = health;
            m_positionX = positionX;
            m_positionY = positionY;
            m_orientation = orientation;
            m_sensorOrientation = sensorOrientation;
            m_sensorRange = sensorRange;
            m_sensorBeamWidth = sensorBeamWidth;
            m_energy = energy;
            m_batteryCapacity = batteryCapacity;
            m_turretOrientation = turretOrientation;
        }

		/// <summary>
		/// Converts world units to pixels as offset plus position times scale, with angles in
		/// radians. For example, offset (100,100), position (2,-1) and scale 10 give the pixel
		/// (120,90).
		/// </summary>
		public void Render(System.Drawing.Graphics g, System.Drawing.Point renderOffset, double renderScale)
		{
			int x = (int)(renderOffset.X + m_positionX * renderScale);
			int y = (int)(renderOffset.Y + m_positionY * renderScale);

			// Draw robot body
			Point[] p = new Point[4];
			// Each corner is the centre plus or minus half the length along the heading, plus or
			// minus half the width at right angles to it. At (120,90) with orientation 0 and scale
			// 10, the corners are (125,93), (115,93), (115,87) and (125,87), so the four points go
			// around the rectangle in order.
			p[0].X = (int)(x + Math.Cos(m_orientation)*ROBOT_LENGTH/2 * renderScale - Math.Sin(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[0].Y = (int)(y + Math.Sin(m_orientation)*ROBOT_LENGTH/2 * renderScale + Math.Cos(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[1].X = (int)(x - Math.Cos(m_orientation)*ROBOT_LENGTH/2 * renderScale - Math.Sin(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[1].Y = (int)(y - Math.Sin(m_orientation)*ROBOT_LENGTH/2 * renderScale + Math.Cos(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[2].X = (int)(x - Math.Cos(m_orientation)*ROBOT_LENGTH/2 * renderScale + Math.Sin(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[2].Y = (int)(y - Math.Sin(m_orientation)*ROBOT_LENGTH/2 * renderScale - Math.Cos(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[3].X = (int)(x + Math.Cos(m_orientation)*ROBOT_LENGTH/2 * renderScale + Math.Sin(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			p[3].Y = (int)(y + Math.Sin(m_orientation)*ROBOT_LENGTH/2 * renderScale - Math.Cos(m_orientation)*ROBOT_WIDTH/2 * renderScale);
			g.DrawPolygon(Pens.DarkGreen, p);
			// The font size is scale divided by 2.5 and truncated, so scale 10 gives 4. The label
			// sits one scale unit to the right and 0.4 units up, and shows the health truncated to
			// a whole number.
			using (Font font = new Font("Verdana", (int)(renderScale / 2.5), FontStyle.Regular))
			{
				g.DrawString(m_name + " (" + (int)m_health + ")", font, Brushes.DarkGreen, (float)(x+renderScale), (float)(y-renderScale/2.5));
			}

			// Draw sensor beam
			if (m_sensorRange > 0)
			{
				// The pie's bounding square has a radius of range times scale, centred on the
				// robot. The start angle centres the beam on body orientation plus sensor offset,
				// converted to degrees. For example, orientation 0, offset 0 and width pi/2 give a
				// start of -45 and a sweep of 90.
				g.DrawPie(Pens.LightBlue, (float)(x-renderScale*m_sensorRange), (float)(y-renderScale*m_sensorRange), (float)(2*renderScale*m_sensorRange), (float)(2*renderScale*m_sensorRange), (float)((m_orientation+m_sensorOrientation-m_sensorBeamWidth/2)*180/Math.PI), (float)(m_sensorBeamWidth*180/Math.PI));
			}

			// Draw turret
            using (Pen turretPen = new Pen(Brushes.Crimson, 2))
            {
                // The turret angle is relative to the body, so the body orientation is added
                // before the line end is projected.
                g.DrawLine(turretPen, x, y, (int)(x + Math.Cos(m_orientation + m_turretOrientation) * TURRET_LENGTH * renderScale), (int)(y + Math.Sin(m_orientation + m_turretOrientation) * TURRET_LENGTH * renderScale));
            }
		}

		public int ID
		{
			get
			{
				return m_ID;
			}
		}

		public string Name
		{
			get
			{
				return m_name;
			}
		}

		public string Owner
		{
			get
			{
				return m_owner;
			}
		}

		public double Health
		{
			get
			{
				return m_health;
			}
		}

		public double Energy
		{
			get
			{
				return m_energy;
			}
		}

		public double BatteryCapacity
		{
			get
			{
				return m_batteryCapacity;
			}
		}

		public double TurretOrientation
		{
			get
			{
				return m_turretOrientation;
			}
		}

		/// <summary>
		/// Sizes are in world units and are multiplied by renderScale when drawn.
		/// </summary>
		private static double ROBOT_WIDTH = 0.6;
		private static double ROBOT_LENGTH = 1;
		private static double TURRET_LENGTH = 1;

		private int		m_ID;
		private string	m_name;
		private string	m_owner;
		private double	m_health;
		private double	m_positionX;
		private double	m_positionY;
		private double	m_orientation;
		private double	m_sensorOrientation;
		private double	m_sensorRange;
		private double	m_sensorBeamWidth;
		private double	m_energy;
		private double	m_batteryCapacity;
		private double	m_turretOrientation;
    }

    /// <summary>
    /// Holds the field size and the lists of robots and munitions from one state reply.
    /// </summary>
    public class Simulation
    {
		public Simulation()
		{
		}

		/// <summary>
		/// renderOffset is the pixel at the centre of the field, which is also the world origin for
		/// robots. For example, width 20, height 10, scale 10 and offset (200,150) give corners
		/// (100,100), (300,100), (300,200) and (100,200). Drawing goes field, then robots, then
		/// munitions, so later items are drawn on top.
		/// </summary>
		public void Render(System.Drawing.Graphics g, System.Drawing.Point renderOffset, double renderScale)
		{
			// Draw Playing field
			Point[] pf = new Point[4];
			pf[0] = renderOffset;
			pf[0].X -= (int)(renderScale * m_playingFieldWidth / 2);
			pf[0].Y -= (int)(renderScale * m_playingFieldHeight / 2);
			pf[1] = renderOffset;
			pf[1].X += (int)(renderScale * m_playingFieldWidth / 2);
			pf[1].Y -= (int)(renderScale * m_playingFieldHeight / 2);
			pf[2] = renderOffset;
			pf[2].X += (int)(renderScale * m_playingFieldWidth / 2);
			pf[2].Y += (int)(renderScale * m_playingFieldHeight / 2);
			pf[3] = renderOffset;
			pf[3].X -= (int)(renderScale * m_playingFieldWidth / 2);
			pf[3].Y += (int)(renderScale * m_playingFieldHeight / 2);
			using (Pen p = new Pen(Brushes.DarkBlue, 5))
			{
				g.DrawPolygon(p, pf);
			}

			foreach(Robot robot in m_robots)
			{
				robot.Render(g, renderOffset, renderScale);
			}

			foreach(Munition munition in m_munitions)
			{
				munition.Render(g, renderOffset, renderScale);
			}
		}

        public void AddRobot(Robot robot)
        {
            m_robots.Add(robot);
        }

        /// <summary>
        /// Searches the list from the start. It returns the first robot with a matching ID, so a
        /// duplicate ID finds only the earlier robot, and it returns null when none matches.
        /// </summary>
        public Robot GetRobotByID(int ID)
        {
            foreach(Robot robot in m_robots)
            {
                if (robot.ID == ID)
                {
                    return robot;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the IDs in list order, separated by commas, such as "3,7,9". It returns an empty
        /// string when there are no robots.
        /// </summary>
        public string GetRobotIDsString()
        {
            StringBuilder robotIDsString = new StringBuilder();
            foreach (Robot robot in m_robots)
            {
                robotIDsString.Append(robot.ID);
                robotIDsString.Append(",");
            }
            if (robotIDsString.Length > 0)
            {
                // Remove last comma
                robotIDsString.Remove(robotIDsString.Length - 1, 1);
            }

            return robotIDsString.ToString();
        }

        public void AddMunition(Munition munition)
        {
            m_munitions.Add(munition);
        }

		public double PlayingFieldWidth
		{
			get
			{
				return m_playingFieldWidth;
			}
			set
			{
				m_playingFieldWidth = value;
			}
		}

		public double PlayingFieldHeight
		{
			get
			{
				return m_playingFieldHeight;
			}
			set
			{
				m_playingFieldHeight = value;
			}
		}

		/// <summary>
		/// The setter swaps in the whole list. Its elements are cast to Robot in Render and
		/// GetRobotByID, so an element of any other type throws InvalidCastException there.
		/// </summary>
		public ArrayList Robots
		{
			get
			{
				return m_robots;
			}
			set
			{
				m_robots = value;
			}
		}

		private double		m_playingFieldWidth = 0;
		private double		m_playingFieldHeight = 0;

		private ArrayList	m_robots = new ArrayList();
		private ArrayList	m_munitions = new ArrayList();
    }

	public class ViewerClient : CommsNet.Client
	{
		/// <summary>
		/// Identifies itself to the base client as "Viewer" with the version number below.
		/// </summary>
		public ViewerClient()
			: base("Viewer", eViewerVersion)
		{
		}

		/// <summary>
		/// Sends an empty request. The reply is an int count followed by that many strings, which
		/// are copied out before the reply is disposed.
		/// </summary>
		public System.Collections.Specialized.StringCollection GetQueuedMessages()
		{
			Message msg;
			using (Message request = new Message())
			{
				msg = base.SendMessage((int)EViewerMessageIDs.eGetQueuedMessages, request);
			}

			System.Collections.Specialized.StringCollection returnStringCollection = new System.Collections.Specialized.StringCollection();
			int count = msg.GetInt();
			for (int i = 0; i < count; i++)
			{
				returnStringCollection.Add(msg.GetString());
			}
			msg.Dispose();

			return returnStringCollection;
		}

		/// <summary>
		/// The reply holds the field width and height as doubles, then a robot count. Each robot is
		/// an int ID, two strings and ten doubles read in constructor order. Then comes a munition
		/// count, with two doubles of position per munition.
		/// </summary>
		public Simulation GetSimulationState()
		{
			Message msg;
			using (Message request = new Message())
			{
				msg = base.SendMessage((int)EViewerMessageIDs.eGetSimulationState, request);
			}
			Simulation simulation = new Simulation();

			simulation.PlayingFieldWidth = msg.GetDouble();
			simulation.PlayingFieldHeight = msg.GetDouble();

			int robotCount = msg.GetInt();
			for (int i = 0; i < robotCount; i++)
			{
				int ID = msg.GetInt();
				string name = msg.GetString();
				string owner = msg.GetString();
				double health = msg.GetDouble();
				double positionX = msg.GetDouble();
				double positionY = msg.GetDouble();
				double orientation = msg.GetDouble();
				double sensorOrientation = msg.GetDouble();
				double sensorRange = msg.GetDouble();
				double sensorBeamWidth = msg.GetDouble();
                double energy = msg.GetDouble();
                double batteryCapacity = msg.GetDouble();
                double turretOrientation = msg.GetDouble();

                Robot r = new Robot(ID, name, owner, health, positionX, positionY, orientation, sensorOrientation, sensorRange, sensorBeamWidth, energy, batteryCapacity, turretOrientation);
				simulation.AddRobot(r);
			}

			int munitionCount = msg.GetInt();
			for (int i = 0; i < munitionCount; i++)
			{
				double positionX = msg.GetDouble();
				double positionY = msg.GetDouble();

				Munition m = new Munition(positionX, positionY);
				simulation.AddMunition(m);
			}
			msg.Dispose();

			return simulation;
		}

		/// <summary>
		/// eGetSimulationState is implicitly 2. These values are sent as message IDs, so
		/// renumbering them changes what the server receives.
		/// </summary>
		enum EViewerMessageIDs
		{
			eGetQueuedMessages = 1,
			eGetSimulationState,
		}

		static int eViewerVersion = 1;
	}
}
