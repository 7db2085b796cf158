/*
 * Wraps native message and client handles in disposable classes. Each Message method forwards its
 * pushed or popped value to an Unmanaged function together with the held pointer. After Dispose
 * the pointer is null, and later calls pass that null on.
 */
using System;

namespace CommsNet
{
    public class Message : IDisposable
    {
        unsafe public Message()
        {
            m_Message = Unmanaged.new_CommsMessage_t();
        }

        unsafe public void AddInt(int value)
        {
            Unmanaged.CommsMessage_t_PushInt(m_Message, value);
        }

        unsafe public void AddDouble(double value)
        {
            Unmanaged.CommsMessage_t_PushDouble(m_Message, value);
        }

        unsafe public int GetInt()
        {
            return Unmanaged.CommsMessage_t_PopInt(m_Message);
        }

        unsafe public double GetDouble()
        {
            return Unmanaged.CommsMessage_t_PopDouble(m_Message);
        }

        unsafe public string GetString()
        {
            return Unmanaged.CommsMessage_t_PopString(m_Message);
        }

        unsafe public void Dispose(bool disposing)
        {
            // The null check makes a second Dispose call do nothing, because the first call clears
            // the pointer.
            if (m_Message != null)
            {
                Unmanaged.CommsMessage_t_delete(m_Message);
                Unmanaged.delete_CommsMessage_t(m_Message);
                m_Message = null;
            }
        }

        unsafe public virtual void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to finalize this object once its native handle is
            // released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Created in the constructor and released in Dispose.
        /// </summary>
        public unsafe CommsMessage_t *m_Message;
    }

    public partial class Client : IDisposable
    {
        unsafe public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe CommsClient_t *m_Client;
    }
}
