/*
 * Wraps a native comms client. The constructor allocates it, Connect opens the connection and
 * sends a hello with the name and version, and SendMessage carries each request and its reply
 * through it. Dispose frees it.
 */
using System;

namespace CommsNet
{
    public partial class Client
    {
        unsafe public Client(string name, int version)
        {
            m_Name = name;
            m_Version = version;
            // The native client is only allocated here; it has no server until Connect succeeds.
            m_Client = Unmanaged.new_CommsClient_t();
        }

        // Connects to the server and says hello with the name and version
        unsafe public void Connect(string hostName, int port)
        {
            if (!Unmanaged.CommsClient_t_Connect(m_Client, hostName, port))
            {
                throw new Exception("Could not connect to '" + hostName + "' on port " + port);
            }

            using (Message hello = new Message())
            {
                // The name is pushed before the version, so the hello carries them in that order.
                Unmanaged.CommsMessage_t_PushString(hello.m_Message, m_Name);
                hello.AddInt(m_Version);
                // The hello's reply is not read, so it is disposed at once.
                SendMessage(eHello, hello).Dispose();
            }
        }

        // Sends the message with messageID as its type and returns the server's reply
        unsafe public Message SendMessage(int messageID, Message message)
        {
            // The reply is created first so the native call can fill it. On failure it is disposed
            // here because the caller never receives it; on success the caller owns it and must
            // dispose it.
            Message reply = new Message();
            if (!Unmanaged.CommsClient_t_Request(m_Client, messageID, message.m_Message, reply.m_Message))
            {
                reply.Dispose();
                throw new Exception("The connection to the server was lost");
            }
            return reply;
        }

        unsafe public void Dispose(bool disposing)
        {
            if (m_Client != null)
            {
                Unmanaged.delete_CommsClient_t(m_Client);
                // Nulling the pointer makes a repeated Dispose skip the native delete.
                m_Client = null;
            }
        }

        private const int eHello = 0;

        private string m_Name;
        private int m_Version;
    }
}
