// The comms code of the native halves of CommsNet and ControllerNet (see Comms.h)
#include "Comms.h"

#include <cstring>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <sys/socket.h>
#include <unistd.h>

CommsMessage_t::CommsMessage_t()
	: m_type(0), m_readPosition(0)
{
}

void CommsMessage_t::Push(const void* value, std::size_t size)
{
	const char* bytes = static_cast<const char*>(value);
	m_data.insert(m_data.end(), bytes, bytes + size);
}

bool CommsMessage_t::Pop(void* value, std::size_t size)
{
	if (m_readPosition + size > m_data.size())
	{
		return false;
	}
	std::memcpy(value, &m_data[m_readPosition], size);
	m_readPosition += size;
	return true;
}

void CommsMessage_t::PushInt(int value)
{
	Push(&value, sizeof(value));
}

void CommsMessage_t::PushDouble(double value)
{
	Push(&value, sizeof(value));
}

void CommsMessage_t::PushString(const std::string& value)
{
	PushInt(static_cast<int>(value.size()));
	Push(value.data(), value.size());
}

int CommsMessage_t::PopInt()
{
	int value = 0;
	return Pop(&value, sizeof(value)) ? value : 0;
}

double CommsMessage_t::PopDouble()
{
	double value = 0;
	return Pop(&value, sizeof(value)) ? value : 0;
}

std::string CommsMessage_t::PopString()
{
	int length = PopInt();
	if (length <= 0 || m_readPosition + length > m_data.size())
	{
		return std::string();
	}
	std::string value(&m_data[m_readPosition], length);
	m_readPosition += length;
	return value;
}

CommsClient_t::CommsClient_t()
	: m_socket(-1)
{
}

CommsClient_t::~CommsClient_t()
{
	Close();
}

bool CommsClient_t::Connect(const std::string& hostName, int port)
{
	Close();
	addrinfo hints;
	std::memset(&hints, 0, sizeof(hints));
	hints.ai_family = AF_UNSPEC;
	hints.ai_socktype = SOCK_STREAM;
	addrinfo* addresses = 0;
	if (getaddrinfo(hostName.c_str(), std::to_string(port).c_str(), &hints, &addresses) != 0)
	{
		return false;
	}
	for (addrinfo* address = addresses; address != 0 && m_socket < 0; address = address->ai_next)
	{
		m_socket = socket(address->ai_family, address->ai_socktype, address->ai_protocol);
		if (m_socket >= 0 && connect(m_socket, address->ai_addr, address->ai_addrlen) != 0)
		{
			Close();
		}
	}
	freeaddrinfo(addresses);
	if (m_socket >= 0)
	{
		int noDelay = 1;
		setsockopt(m_socket, IPPROTO_TCP, TCP_NODELAY, &noDelay, sizeof(noDelay));
	}
	return m_socket >= 0;
}

bool CommsClient_t::Request(int type, const CommsMessage_t& request, CommsMessage_t& reply)
{
	int header[2] = { type, static_cast<int>(request.m_data.size()) };
	if (!SendAll(header, sizeof(header)) || !SendAll(request.m_data.data(), request.m_data.size()) ||
		!ReceiveAll(header, sizeof(header)) || header[1] < 0)
	{
		Close();
		return false;
	}
	reply.m_type = header[0];
	reply.m_data.assign(header[1], 0);
	reply.m_readPosition = 0;
	if (!ReceiveAll(reply.m_data.data(), reply.m_data.size()))
	{
		Close();
		return false;
	}
	return true;
}

void CommsClient_t::Close()
{
	if (m_socket >= 0)
	{
		close(m_socket);
		m_socket = -1;
	}
}

bool CommsClient_t::SendAll(const void* buffer, std::size_t size)
{
	const char* bytes = static_cast<const char*>(buffer);
	while (size > 0)
	{
		ssize_t sent = m_socket < 0 ? -1 : send(m_socket, bytes, size, MSG_NOSIGNAL);
		if (sent <= 0)
		{
			return false;
		}
		bytes += sent;
		size -= sent;
	}
	return true;
}

bool CommsClient_t::ReceiveAll(void* buffer, std::size_t size)
{
	char* bytes = static_cast<char*>(buffer);
	while (size > 0)
	{
		ssize_t received = m_socket < 0 ? -1 : recv(m_socket, bytes, size, 0);
		if (received <= 0)
		{
			return false;
		}
		bytes += received;
		size -= received;
	}
	return true;
}
