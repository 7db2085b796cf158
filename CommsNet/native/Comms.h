// The comms code of the native halves of CommsNet and ControllerNet:
// a message (type, data, read position) and a client that exchanges it with the server over one TCP socket.
// Wire format: a frame is int32 type, int32 length, then the data; ints are 4 bytes, doubles 8,
// strings an int32 byte count then the bytes, all in the machine's own (little-endian) order.
#pragma once

#include <cstddef>
#include <string>
#include <vector>

class CommsMessage_t
{
public:
	CommsMessage_t();

	void PushInt(int value);
	void PushDouble(double value);
	void PushString(const std::string& value);

	// Values come back in the order they were pushed; past the end of the data they are 0 or empty
	int PopInt();
	double PopDouble();
	std::string PopString();

	int m_type;
	std::vector<char> m_data;
	std::size_t m_readPosition;

private:
	void Push(const void* value, std::size_t size);
	bool Pop(void* value, std::size_t size);
};

class CommsClient_t
{
public:
	CommsClient_t();
	~CommsClient_t();

	// Each returns false when it fails, and a failure closes the socket (m_socket is then -1)
	bool Connect(const std::string& hostName, int port);
	bool Request(int type, const CommsMessage_t& request, CommsMessage_t& reply);
	void Close();

	int m_socket;

private:
	bool SendAll(const void* buffer, std::size_t size);
	bool ReceiveAll(void* buffer, std::size_t size);
};
