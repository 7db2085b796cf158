/*
 * Gives managed code a robot controller by calling the native controller through Module and
 * turning native results into managed values. Each public call passes m_Controller to a native
 * function and then runs CheckConnection, which throws once the controller's first int has gone
 * negative. String arguments go through CallWithString, which builds a native string, marshals the
 * text into it, makes the call and destroys the string before checking. GetSensedRobots copies a
 * native vector of sensed robots into an ArrayList and destroys the vector before checking.
 */
using System;
using System.Collections;

namespace ControllerNet
{
public partial class Controller
{
	// a native that sends a string for a robot (SetName, SetOwner, the purchases)
	private unsafe delegate void StringCall(Controller_t* controller, int robotID, std.g* text);

	public unsafe void Dispose(bool disposing)
	{
		if (m_Controller != null)
		{
			// Nulling the pointer makes a repeated Dispose skip the native delete.
			Module.delete(m_Controller);
			m_Controller = null;
		}
	}

	public unsafe void Connect(string hostName, int port)
	{
		std.g host;
		// The native string has to be constructed before MarshalString writes into it. The finally
		// destroys it even if marshalling or connecting throws.
		Module.StringConstruct(&host);
		try
		{
			Module.MarshalString(hostName, &host);
			// The controller pointer is passed where a comms client is expected, so the comms
			// client has to sit at the start of the controller's memory.
			Module.Connect((CommsClient_t*)m_Controller, &host, port);
		}
		finally
		{
			Module.StringDestruct(&host);
		}
		// Connect signals failure only through the first int of the controller, so the check runs
		// after the call.
		if (*(int*)m_Controller < 0)
		{
			throw new Exception("Could not connect to '" + hostName + "' on port " + port);
		}
	}

	public unsafe void GetPlayingFieldSize(ref double length, ref double width)
	{
		// fixed pins both doubles so the garbage collector cannot move them while native code
		// writes through the pointers.
		fixed (double* lengthPointer = &length, widthPointer = &width)
		{
			Module.GetPlayingFieldSize(m_Controller, lengthPointer, widthPointer);
		}
		CheckConnection();
	}

	public unsafe int CreateRobot()
	{
		// The result is read before the check, and a throw from CheckConnection discards it.
		int robotID = Module.CreateRobot(m_Controller);
		CheckConnection();
		return robotID;
	}

	public unsafe void SetName(int robotID, string name)
	{
		CallWithString(Module.SetName, robotID, name);
	}

	public unsafe void SetOwner(int robotID, string owner)
	{
		CallWithString(Module.SetOwner, robotID, owner);
	}

	public unsafe int GetMoney(int robotID)
	{
		int money = Module.GetMoney(m_Controller, robotID);
		CheckConnection();
		return money;
	}

	public unsafe void PurchaseEngine(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseEngine, robotID, equipment);
	}

	public unsafe void PurchaseSensor(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseSensor, robotID, equipment);
	}

	public unsafe void PurchaseBattery(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseBattery, robotID, equipment);
	}

	public unsafe void PurchaseTurret(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseTurret, robotID, equipment);
	}

	public unsafe void PurchaseWeapon(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseWeapon, robotID, equipment);
	}

	public unsafe void PurchaseSolarPanel(int robotID, string equipment)
	{
		CallWithString(Module.PurchaseSolarPanel, robotID, equipment);
	}

	public unsafe void EnterSimulation(int robotID)
	{
		Module.EnterSimulation(m_Controller, robotID);
		CheckConnection();
	}

	public unsafe Vec GetPosition(int robotID)
	{
		Vec_t position;
		// The native call writes into the stack Vec_t, whose x and y are then copied into a
		// managed Vec.
		Module.GetPosition(m_Controller, &position, robotID);
		CheckConnection();
		return new Vec(position.x, position.y);
	}

	public unsafe double GetOrientation(int robotID)
	{
		double orientation = Module.GetOrientation(m_Controller, robotID);
		CheckConnection();
		return orientation;
	}

	public unsafe void SetDesiredOrientation(int robotID, double orientation)
	{
		Module.SetDesiredOrientation(m_Controller, robotID, orientation);
		CheckConnection();
	}

	public unsafe void SetThrottle(int robotID, double throttle)
	{
		Module.SetThrottle(m_Controller, robotID, throttle);
		CheckConnection();
	}

	public unsafe double GetSensorOrientation(int robotID)
	{
		double orientation = Module.GetSensorOrientation(m_Controller, robotID);
		CheckConnection();
		return orientation;
	}

	public unsafe void SetDesiredSensorOrientation(int robotID, double orientation)
	{
		Module.SetDesiredSensorOrientation(m_Controller, robotID, orientation);
		CheckConnection();
	}

	public unsafe double GetWeaponCharge(int robotID)
	{
		double charge = Module.GetWeaponCharge(m_Controller, robotID);
		CheckConnection();
		return charge;
	}

	public unsafe void FireWeapon(int robotID)
	{
		Module.FireWeapon(m_Controller, robotID);
		CheckConnection();
	}

	// the robots that the robot's sensor sees, as SensedRobot
	public unsafe ArrayList GetSensedRobots(int robotID)
	{
		ArrayList sensedRobots = new ArrayList();
		std.q robots;
		// The native call fills the stack vector. The finally must destroy it even if copying
		// throws.
		Module.GetSensedRobots(m_Controller, &robots, robotID);
		try
		{
			std.q.iterator iterator;
			Module.RobotVectorBegin(&robots, &iterator);
			uint count = Module.RobotVectorSize(&robots);
			// The loop runs by element count rather than by comparing against an end iterator.
			// Each pass dereferences the iterator and then advances it by one.
			for (uint i = 0; i < count; i++)
			{
				Controller_t.SensedRobot_t* robot = Module.DerefRobotIterator(&iterator);
				SensedRobot sensedRobot = new SensedRobot();
				// Fields are read straight through the native pointer, so SensedRobot_t's managed
				// layout must match the native one.
				sensedRobot.m_RobotID = robot->m_RobotID;
				sensedRobot.m_Position = new Vec(robot->m_Position.x, robot->m_Position.y);
				sensedRobot.m_Orientation = robot->m_Orientation;
				sensedRobots.Add(sensedRobot);
				Module.AdvanceRobotIterator(&iterator, 1);
			}
		}
		finally
		{
			Module.DestroyRobotVector(&robots);
		}
		// The check runs after the vector is destroyed, so a throw here loses the copied list but
		// leaks nothing.
		CheckConnection();
		return sensedRobots;
	}

	private unsafe void CallWithString(StringCall call, int robotID, string text)
	{
		std.g nativeText;
		Module.StringConstruct(&nativeText);
		try
		{
			Module.MarshalString(text, &nativeText);
			// The delegate lets the six string setters share one path for marshalling and cleanup.
			call(m_Controller, robotID, &nativeText);
		}
		finally
		{
			Module.StringDestruct(&nativeText);
		}
		CheckConnection();
	}

	// the native client closes its socket (-1) when an exchange with the server fails
	private unsafe void CheckConnection()
	{
		// The first int of the native controller is read as its socket.
		if (*(int*)m_Controller < 0)
		{
			throw new Exception("No connection to the battle server");
		}
	}
}
}
