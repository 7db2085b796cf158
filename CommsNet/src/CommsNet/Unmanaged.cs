/*
 * Declares the P/Invoke entry points of the native CommsNet library. They cover creating and
 * deleting the native message and client, appending int, double and string values to a message and
 * reading them back, and the client's connect and request calls. Every import uses the cdecl
 * convention, ANSI strings and ExactSpelling. With ExactSpelling no A or W suffix is tried, so
 * each C# name must equal an exported symbol character for character.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace CommsNet
{
    // The exports of the native half, libCommsNet.so
    internal unsafe class Unmanaged
    {
        /// <summary>
        /// SuppressUnmanagedCodeSecurity lets calls skip the code-access-security stack walk that
        /// .NET Framework otherwise makes on each native call.
        /// </summary>
        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern CommsMessage_t* new_CommsMessage_t();

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void CommsMessage_t_delete(CommsMessage_t* message);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void delete_CommsMessage_t(CommsMessage_t* message);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void CommsMessage_t_PushInt(CommsMessage_t* message, int value);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void CommsMessage_t_PushDouble(CommsMessage_t* message, double value);

        /// <summary>
        /// The string is marshalled as an ANSI char*. Characters outside the current ANSI code page
        /// can reach the native side altered.
        /// </summary>
        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void CommsMessage_t_PushString(CommsMessage_t* message, string value);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int CommsMessage_t_PopInt(CommsMessage_t* message);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CommsMessage_t_PopDouble(CommsMessage_t* message);

        /// <summary>
        /// The marshaller copies the returned char* into a managed string and then frees the native
        /// buffer with CoTaskMemFree. The native side must therefore return memory that this call
        /// may free.
        /// </summary>
        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern string CommsMessage_t_PopString(CommsMessage_t* message);

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern CommsClient_t* new_CommsClient_t();

        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void delete_CommsClient_t(CommsClient_t* client);

        /// <summary>
        /// U1 reads the return value as a one-byte C++ bool. Without it the default four-byte Win32
        /// BOOL would also read three bytes the native function never set.
        /// </summary>
        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool CommsClient_t_Connect(CommsClient_t* client, string hostName, int port);

        /// <summary>
        /// The native side fills the caller's reply message. False means the exchange failed, which
        /// Client reports as a lost connection.
        /// </summary>
        [DllImport("CommsNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool CommsClient_t_Request(CommsClient_t* client, int type, CommsMessage_t* message, CommsMessage_t* reply);
    }
}
