// ControllerNet's native half, libControllerNet.so: the natives that ControllerNet's managed code calls,
// exported under the names its decompiled Module declares. Each request is one exchange on the controller port.
// No C++ exception leaves these functions: a failed exchange closes the client, which the managed side checks.
#include "Comms.h"

#include <new>
#include <string>
#include <vector>

struct Vec_t
{
	double x;
	double y;
};

class Controller_t
{
public:
	struct SensedRobot_t
	{
		int m_RobotID;
		Vec_t m_Position;
		double m_Orientation;
	};

	enum EControllerMessageIDs
	{
		eGetPlayingFieldSize = 1,
		eCreateRobot,
		eSetName,
		eSetOwner,
		eGetMoney,
		ePurchaseEngine,
		ePurchaseSensor,
		ePurchaseBattery,
		ePurchaseTurret,
		ePurchaseWeapon,
		ePurchaseSolarPanel,
		eEnterSimulation,
		eGetPosition,
		eGetOrientation,
		eSetDesiredOrientation,
		eSetThrottle,
		eGetSensorOrientation,
		eSetDesiredSensorOrientation,
		eGetWeaponCharge,
		eFireWeapon,
		eGetSensedRobots,
	};

	// Sends the request and gives its reply; after a failed exchange the reply is empty and the client closed
	CommsMessage_t Request(int type, const CommsMessage_t& request)
	{
		CommsMessage_t reply;
		try
		{
			m_client.Request(type, request, reply);
		}
		catch (...)
		{
			m_client.Close();
		}
		return reply;
	}

	CommsMessage_t Request(int type, int robotID)
	{
		CommsMessage_t request;
		request.PushInt(robotID);
		return Request(type, request);
	}

	void SetString(int type, int robotID, const std::string& text)
	{
		CommsMessage_t request;
		request.PushInt(robotID);
		request.PushString(text);
		Request(type, request);
	}

	void SetDouble(int type, int robotID, double value)
	{
		CommsMessage_t request;
		request.PushInt(robotID);
		request.PushDouble(value);
		Request(type, request);
	}

	CommsClient_t m_client;
};

static_assert(sizeof(Controller_t) <= 8, "Controller_t must fit the 8 bytes that the managed constructor gives it");

extern "C"
{

void* ControllerNet_new(unsigned int size) __asm__("new");
void ControllerNet_delete(void* memory) __asm__("delete");

// operator new
void* ControllerNet_new(unsigned int size)
{
	return ::operator new(size, std::nothrow);
}

// operator delete
void ControllerNet_delete(void* memory)
{
	::operator delete(memory);
}

// std::string::assign(const char*)
std::string* StringAssign(std::string* target, const char* text)
{
	return &target->assign(text);
}

// Controller_t::Controller_t()
Controller_t* ControllerConstruct(Controller_t* controller)
{
	return new (controller) Controller_t();
}

// std::string::~string()
void StringDestruct(std::string* target)
{
	target->~basic_string();
}

// CommsClient_t::Connect(hostName, port)
void Connect(CommsClient_t* client, std::string* hostName, int port)
{
	client->Connect(*hostName, port);
}

// std::string::string()
std::string* StringConstruct(std::string* target)
{
	return new (target) std::string();
}

// Controller_t::GetPlayingFieldSize(length, width)
void GetPlayingFieldSize(Controller_t* controller, double* length, double* width)
{
	CommsMessage_t reply = controller->Request(Controller_t::eGetPlayingFieldSize, CommsMessage_t());
	*length = reply.PopDouble();
	*width = reply.PopDouble();
}

// Controller_t::CreateRobot()
int CreateRobot(Controller_t* controller)
{
	return controller->Request(Controller_t::eCreateRobot, CommsMessage_t()).PopInt();
}

// Controller_t::SetName(robotID, name)
void SetName(Controller_t* controller, int robotID, std::string* name)
{
	controller->SetString(Controller_t::eSetName, robotID, *name);
}

// Controller_t::SetOwner(robotID, owner)
void SetOwner(Controller_t* controller, int robotID, std::string* owner)
{
	controller->SetString(Controller_t::eSetOwner, robotID, *owner);
}

// Controller_t::GetMoney(robotID)
int GetMoney(Controller_t* controller, int robotID)
{
	return controller->Request(Controller_t::eGetMoney, robotID).PopInt();
}

// Controller_t::PurchaseEngine(robotID, equipment)
void PurchaseEngine(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseEngine, robotID, *equipment);
}

// Controller_t::PurchaseSensor(robotID, equipment)
void PurchaseSensor(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseSensor, robotID, *equipment);
}

// Controller_t::PurchaseBattery(robotID, equipment)
void PurchaseBattery(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseBattery, robotID, *equipment);
}

// Controller_t::PurchaseTurret(robotID, equipment)
void PurchaseTurret(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseTurret, robotID, *equipment);
}

// Controller_t::PurchaseWeapon(robotID, equipment)
void PurchaseWeapon(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseWeapon, robotID, *equipment);
}

// Controller_t::PurchaseSolarPanel(robotID, equipment)
void PurchaseSolarPanel(Controller_t* controller, int robotID, std::string* equipment)
{
	controller->SetString(Controller_t::ePurchaseSolarPanel, robotID, *equipment);
}

// Controller_t::EnterSimulation(robotID)
void EnterSimulation(Controller_t* controller, int robotID)
{
	controller->Request(Controller_t::eEnterSimulation, robotID);
}

// Controller_t::GetPosition(robotID), returned in result
Vec_t* GetPosition(Controller_t* controller, Vec_t* result, int robotID)
{
	CommsMessage_t reply = controller->Request(Controller_t::eGetPosition, robotID);
	result->x = reply.PopDouble();
	result->y = reply.PopDouble();
	return result;
}

// Controller_t::GetOrientation(robotID)
double GetOrientation(Controller_t* controller, int robotID)
{
	return controller->Request(Controller_t::eGetOrientation, robotID).PopDouble();
}

// Controller_t::SetDesiredOrientation(robotID, orientation)
void SetDesiredOrientation(Controller_t* controller, int robotID, double orientation)
{
	controller->SetDouble(Controller_t::eSetDesiredOrientation, robotID, orientation);
}

// Controller_t::SetThrottle(robotID, throttle)
void SetThrottle(Controller_t* controller, int robotID, double throttle)
{
	controller->SetDouble(Controller_t::eSetThrottle, robotID, throttle);
}

// Controller_t::GetSensorOrientation(robotID)
double GetSensorOrientation(Controller_t* controller, int robotID)
{
	return controller->Request(Controller_t::eGetSensorOrientation, robotID).PopDouble();
}

// Controller_t::SetDesiredSensorOrientation(robotID, orientation)
void SetDesiredSensorOrientation(Controller_t* controller, int robotID, double orientation)
{
	controller->SetDouble(Controller_t::eSetDesiredSensorOrientation, robotID, orientation);
}

// Controller_t::GetWeaponCharge(robotID)
double GetWeaponCharge(Controller_t* controller, int robotID)
{
	return controller->Request(Controller_t::eGetWeaponCharge, robotID).PopDouble();
}

// Controller_t::FireWeapon(robotID)
void FireWeapon(Controller_t* controller, int robotID)
{
	controller->Request(Controller_t::eFireWeapon, robotID);
}

// Controller_t::GetSensedRobots(robotID), returned in result
std::vector<Controller_t::SensedRobot_t>* GetSensedRobots(Controller_t* controller, std::vector<Controller_t::SensedRobot_t>* result, int robotID)
{
	new (result) std::vector<Controller_t::SensedRobot_t>();
	CommsMessage_t reply = controller->Request(Controller_t::eGetSensedRobots, robotID);
	int count = reply.PopInt();
	for (int i = 0; i < count; i++)
	{
		Controller_t::SensedRobot_t robot;
		robot.m_RobotID = reply.PopInt();
		robot.m_Position.x = reply.PopDouble();
		robot.m_Position.y = reply.PopDouble();
		robot.m_Orientation = reply.PopDouble();
		result->push_back(robot);
	}
	return result;
}

}
