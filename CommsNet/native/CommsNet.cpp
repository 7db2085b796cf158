// CommsNet's native half, libCommsNet.so: the exports that CommsNet's class Unmanaged declares.
// No C++ exception leaves these functions: a failure is returned to the managed caller.
#include "Comms.h"

#include <cstdlib>
#include <cstring>
#include <new>

extern "C"
{

// new CommsMessage_t()
CommsMessage_t* new_CommsMessage_t()
{
	return new (std::nothrow) CommsMessage_t();
}

// CommsMessage_t::~CommsMessage_t(), in place
void CommsMessage_t_delete(CommsMessage_t* message)
{
	message->~CommsMessage_t();
}

// operator delete, for the memory of a destroyed message
void delete_CommsMessage_t(CommsMessage_t* message)
{
	::operator delete(message);
}

// CommsMessage_t::PushInt
void CommsMessage_t_PushInt(CommsMessage_t* message, int value)
{
	message->PushInt(value);
}

// CommsMessage_t::PushDouble
void CommsMessage_t_PushDouble(CommsMessage_t* message, double value)
{
	message->PushDouble(value);
}

// CommsMessage_t::PushString
void CommsMessage_t_PushString(CommsMessage_t* message, const char* value)
{
	message->PushString(value);
}

// CommsMessage_t::PopInt
int CommsMessage_t_PopInt(CommsMessage_t* message)
{
	return message->PopInt();
}

// CommsMessage_t::PopDouble
double CommsMessage_t_PopDouble(CommsMessage_t* message)
{
	return message->PopDouble();
}

// CommsMessage_t::PopString, as a malloc'd copy that the marshaller frees
char* CommsMessage_t_PopString(CommsMessage_t* message)
{
	return strdup(message->PopString().c_str());
}

// new CommsClient_t()
CommsClient_t* new_CommsClient_t()
{
	return new (std::nothrow) CommsClient_t();
}

// delete CommsClient_t, which closes its socket
void delete_CommsClient_t(CommsClient_t* client)
{
	delete client;
}

// CommsClient_t::Connect
bool CommsClient_t_Connect(CommsClient_t* client, const char* hostName, int port)
{
	return client->Connect(hostName, port);
}

// CommsClient_t::Request: sends the message with the type, and receives the reply into reply
bool CommsClient_t_Request(CommsClient_t* client, int type, CommsMessage_t* message, CommsMessage_t* reply)
{
	try
	{
		return client->Request(type, *message, *reply);
	}
	catch (...)
	{
		client->Close();
		return false;
	}
}

}
