using System;
using ControllerNet;
using System.Collections;

namespace SimpleRobotNet
{
	class SimpleRobot
	{
		static Random m_random = new Random();

		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				string hostname;
				// The first argument, if present, is the host name; otherwise the local machine is
				// used.
				if (args.Length >= 1)
					hostname = args[0];
				else
					hostname = "localhost";
				Controller simpleController = new ControllerNet.Controller();
				simpleController.Connect(hostname, 9386);
				double length = 0, width = 0;
				simpleController.GetPlayingFieldSize(ref length, ref width);
				Console.WriteLine("Playing field size is {0}m x {1}m", length, width);

				// create a robot
				int robotId = simpleController.CreateRobot();
				Console.WriteLine("Robot ID is {0}", robotId);
				// set the robot's name and owner
				simpleController.SetName(robotId, "Simple Robot C#");
				simpleController.SetOwner(robotId, "Demo Owner");
				Console.WriteLine("Robot has ${0} to spend on equipment", simpleController.GetMoney(robotId));

				// equip the robot. notice that the parameters of the equipment
				// cost more money.
				simpleController.PurchaseEngine(robotId, "Engine.2.50");
				simpleController.PurchaseSensor(robotId, "Sensor.10.60.40");
				simpleController.PurchaseBattery(robotId, "Battery.50");
				simpleController.PurchaseTurret(robotId, "Turret.0.0");
				simpleController.PurchaseWeapon(robotId, "Weapon.2.4.2.3");
				simpleController.PurchaseSolarPanel(robotId, "SolarPanel.1");
				Console.WriteLine("Robot has ${0} remaining after purchasing equipment", simpleController.GetMoney(robotId));

				// enter the simulation
				// notice that now that we're in the simulation, we can't purchase more equipment
				simpleController.EnterSimulation(robotId);
				// Starting the wander target at the robot's own position makes the first loop pass
				// see a distance under 1 and pick a random target straight away.
				Vec position = simpleController.GetPosition(robotId);
				Console.WriteLine("\nUse ctrl+C to stop\n");

				// let's just do something forever
				while (true)
				{
					Vec ourPosition = simpleController.GetPosition(robotId);
					ArrayList sensedRobots = simpleController.GetSensedRobots(robotId);
					if (sensedRobots.Count == 0)
					{
						// nobody there, we just want to meander around the playing field
						Vec target = (position - ourPosition);
						if (target.Length() < 1)
						{
							// target reached, find a new target
							position.x = RandomBetween(-(length / 2 - 2), (length / 2 - 2));
							position.y = RandomBetween(-(width / 2 - 2), (width / 2 - 2));
							Console.WriteLine("New target position is {0:f1}, {1:f1}", position.x, position.y);
							target = (position - ourPosition);
						}
						double targetAngle = target.GetAngle();
						simpleController.SetDesiredOrientation(robotId, targetAngle);
						double orientation = simpleController.GetOrientation(robotId);
						double angleToTurn = targetAngle - orientation;

						// bound the angle to about [-Pi, Pi)
						if (angleToTurn < -Math.PI)
							angleToTurn += 2.0 * Math.PI;
						else if (angleToTurn >= Math.PI)
							angleToTurn -= 2.0 * Math.PI;

						// are we facing the right direction? if always travel if we're within
						//   10 degrees of facing the right way
						if (Math.Abs(angleToTurn) < 10.0 / 360.0 * 2.0 * Math.PI)
						{
							simpleController.SetThrottle(robotId, 100);
						}
						else
						{
							simpleController.SetThrottle(robotId, 0);
						}

						// sweep the sensor around by a quarter turn
						simpleController.SetDesiredSensorOrientation(robotId, simpleController.GetSensorOrientation(robotId) + Math.PI / 2);
					}
					else
					{
						// modify the position to be a vector from us to the first sensed robot
						Vec enemyPosition = (sensedRobots[0] as SensedRobot).m_Position;
						// Only the first sensed robot is tracked; the wander target is kept and
						// resumes once nothing is sensed.
						Vec newTarget = enemyPosition - ourPosition;

						double targetAngle = newTarget.GetAngle();
						simpleController.SetDesiredOrientation(robotId, targetAngle);
						double orientation = simpleController.GetOrientation(robotId);
						double angleToTurn = targetAngle - orientation;

						// bound the angle to about [-Pi, Pi)
						if (angleToTurn < -Math.PI)
							angleToTurn += 2.0 * Math.PI;
						else if (angleToTurn >= Math.PI)
							angleToTurn -= 2.0 * Math.PI;

						// are we facing the right direction? if so, travel towards!
						if (Math.Abs(angleToTurn) < 10.0 / 360.0 * 2.0 * Math.PI)
						{
							double distance = newTarget.Length();
							// Distance bands are under 5 back up, 5 to under 6 hold, 6 or more
							// advance; firing happens only below 6, so only while backing up or
							// holding.
							if (distance < 5)
							{
								// too close - back up
								simpleController.SetThrottle(robotId, -100);
							}
							else if (distance < 6)
							{
								// stop - perfect distance
								simpleController.SetThrottle(robotId, 0);
							}
							else
							{
								// too far - charge in!
								simpleController.SetThrottle(robotId, 100);
							}
							// if we're in good range, fire!
							if (distance < 6 && simpleController.GetWeaponCharge(robotId) >= 100)
							{
								simpleController.FireWeapon(robotId);
							}
						}
						else
						{
							// don't aim properly, stop
							simpleController.SetThrottle(robotId, 0);
						}
						// turn sensor to track target
						simpleController.SetDesiredSensorOrientation(robotId, targetAngle - orientation);
					}
				}
			}
			catch (Exception e)
			{
				// Any failure, including a failed connection, ends the program after printing only
				// the message.
				Console.WriteLine("An exception occurred: {0}", e.Message);
			}
		}
		static double RandomBetween(double lowerBound, double upperBound)
		{
			// NextDouble is in [0, 1), so the result lies in [lowerBound, upperBound) and never
			// reaches the upper bound.
			return lowerBound + m_random.NextDouble() * (upperBound - lowerBound);
		}
	}
}
