/*
 * Exposes the native ControllerNet.dll to managed code through P/Invoke, and adds managed helpers
 * that read native containers by raw byte offsets. The imports fall into two groups:
 * robot-controller calls (connecting, creating robots, buying equipment, steering, firing, reading
 * sensed robots and munitions) and native string, stream, locale and C++ exception support
 * routines. Callers construct a Controller_t in memory they own and pass it to every controller
 * call; the per-robot calls also take an int robotID, and CreateRobot returns an int. Text crosses
 * the boundary as std.g objects, which MarshalString fills from a managed string. Sensed results
 * land in caller-supplied std.q and std.r buffers, and the helpers at the end of the class count,
 * iterate, dereference and free those buffers by reading their pointer fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ControllerNet;
using Microsoft.VisualC;

/// <summary>
/// Static home for every import and helper. Each import uses the Cdecl convention and the ANSI
/// charset, and SuppressUnmanagedCodeSecurity skips the runtime's per-call stack walk for
/// unmanaged-code permission. Because ExactSpelling is true, the entry point must exist in the DLL
/// under exactly the declared name, with no A or W suffix lookup.
/// </summary>
internal class Module
{
	/// <summary>
	/// Writes the NUL-terminated ANSI bytes at text into target and returns a std.g pointer.
	/// MarshalString frees text as soon as this call returns, so target must not keep the pointer
	/// past the call.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringAssign(std.g* target, sbyte* text);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern Controller_t* ControllerConstruct(Controller_t* controller);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name. It returns a block of size
	/// bytes from the native heap, and those blocks go back through delete, as the vector helpers
	/// below do with element storage.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* @new(uint size);

	/// <summary>
	/// Releases a native heap block. The vector helpers call it with a container's first-element
	/// pointer and then zero that container's fields, so a repeated tidy or destroy finds a zero
	/// pointer and skips the call.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void* memory);

	/// <summary>
	/// Takes back the int cookie that __CxxRegisterExceptionObject returned, so the two calls are
	/// used as a register/unregister pair around one exception object.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int frameCookie);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* exceptionObject, void* registrationNode);

	/// <summary>
	/// Ends the lifetime of a std.g built by one of the StringConstruct overloads. Each constructed
	/// object should get exactly one call here.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StringDestruct(std.g* target);

	/// <summary>
	/// hostName is a native std.g rather than a managed string, so the caller builds it with
	/// StringConstruct and MarshalString first and destroys it after the call.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void Connect(CommsClient_t* client, std.g* hostName, int port);

	/// <summary>
	/// Default-constructs a std.g in caller memory. MarshalString assigns into an existing object,
	/// so its target must already have been constructed this way or by another overload.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* StringConstruct(std.g* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* exceptionObject);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int catchableTypeCount, void* catchableTypeArray);

	/// <summary>
	/// Returns both dimensions through out pointers instead of a return value. Pass the addresses
	/// of two locals: with double length, width, call GetPlayingFieldSize(c, &amp;length,
	/// &amp;width) and then read both locals.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void GetPlayingFieldSize(Controller_t* controller, double* length, double* width);

	/// <summary>
	/// Returns an int. Every per-robot import below takes the controller plus an int robotID.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CreateRobot(Controller_t* controller);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void go(Controller_t* p0, int p1);

	/// <summary>
	/// Like the other std.g parameters, name is a native object the caller owns and must destroy
	/// after the call.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetName(Controller_t* controller, int robotID, std.g* name);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetOwner(Controller_t* controller, int robotID, std.g* owner);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gr(Controller_t* p0, std.g* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetMoney(Controller_t* controller, int robotID);

	/// <summary>
	/// All six Purchase* imports share one shape: controller, robot ID and the equipment given as a
	/// std.g, with no return value.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseEngine(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseSensor(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseBattery(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseTurret(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseWeapon(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void PurchaseSolarPanel(Controller_t* controller, int robotID, std.g* equipment);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void EnterSimulation(Controller_t* controller, int robotID);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double ha(Controller_t* p0, int p1);

	/// <summary>
	/// The caller supplies the Vec_t storage in result. The value is read through the returned
	/// pointer, so result must stay valid until it has been read.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Vec_t* GetPosition(Controller_t* controller, Vec_t* result, int robotID);

	/// <summary>
	/// Paired with SetDesiredOrientation: this getter returns the current double value, and the
	/// setter takes a target value rather than setting it directly.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double GetOrientation(Controller_t* controller, int robotID);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetDesiredOrientation(Controller_t* controller, int robotID, double orientation);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetThrottle(Controller_t* controller, int robotID, double throttle);

	/// <summary>
	/// Follows the same getter/desired-setter pattern as the body orientation pair, but for the
	/// sensor.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double GetSensorOrientation(Controller_t* controller, int robotID);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetDesiredSensorOrientation(Controller_t* controller, int robotID, double orientation);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hh(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double GetWeaponCharge(Controller_t* controller, int robotID);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hj(Controller_t* p0, int p1, double p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hk(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FireWeapon(Controller_t* controller, int robotID);

	/// <summary>
	/// Each *Lock import has a matching *Unlock that takes the same buffer pointer, and the two are
	/// called as a pair around buffer access. There are narrow (std.u) and wide (std.z) variants.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideStreamBufferLock(std.z* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.z* GetWideStreamBuffer(std.am* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StreamBufferLock(std.u* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.u* GetStreamBuffer(std.al* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideStreamBufferUnlock(std.z* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StreamBufferUnlock(std.u* buffer);

	/// <summary>
	/// Pairs with LockitConstruct: a std._Lockit built there is released here, once.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void LockitDestruct(std._Lockit* lockit);

	/// <summary>
	/// FacetIncref and FacetDecref form a reference-count pair on a locale facet, so each increment
	/// should be balanced by one decrement.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FacetIncref(std.locale.facet* facet);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FacetDecref(std.locale.facet* facet);

	/// <summary>
	/// Raises a native C++ exception described by throwInfo and does not return normally to the
	/// caller.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* throwObject, _s__ThrowInfo* throwInfo);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern bad_cast* BadCastConstruct(bad_cast* target, sbyte* message);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetCategory(std.locale.facet** facet);

	/// <summary>
	/// GetIdIndex turns a facet id into an index, and that index is the value passed here to look
	/// up the facet in a locale.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale.facet* GetFacet(std.locale* locale, uint index);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetIdIndex(std.locale.id* id);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std._Lockit* LockitConstruct(std._Lockit* lockit, int kind);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint GetWideCategory(std.locale.facet** facet);

	/// <summary>
	/// The StringAppend overloads take another std.g, a NUL-terminated ANSI buffer, or a single
	/// character, and each returns a std.g pointer.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringAppend(std.g* target, std.g* right);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* StringConstruct(std.g* target, std.g* source);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* StringConstruct(std.g* target, sbyte* text);

	/// <summary>
	/// Fills the new std.g with count copies of ch. For example, count 3 and ch 'x' produce "xxx",
	/// and count 0 produces an empty value.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* StringConstruct(std.g* target, uint count, sbyte ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringAppend(std.g* target, sbyte* text);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringAppend(std.g* target, sbyte ch);

	/// <summary>
	/// The Wide* string imports mirror the narrow ones, using std.ag with 16-bit ushort characters
	/// in place of std.g with sbyte.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideStringDestruct(std.ag* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* WideStringAppend(std.ag* target, std.ag* right);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* WideStringConstruct(std.ag* target, std.ag* source);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* WideStringConstruct(std.ag* target, ushort* text);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* WideStringConstruct(std.ag* target, uint count, ushort ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* WideStringAppend(std.ag* target, ushort* text);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* WideStringAppend(std.ag* target, ushort ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.m* WideFlush(std.m* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.m* GetWideTie(std.am* stream);

	/// <summary>
	/// The U1 attribute makes the marshaler read the native one-byte bool. Without it, the default
	/// four-byte BOOL marshaling would read bytes the native side never set.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool IsGood(std.ios_base* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideOutputSuffix(std.m* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool UncaughtException();

	/// <summary>
	/// noSkip also crosses as a single byte, because of its U1 attribute.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool InputPrefix(std.o* stream, [MarshalAs(UnmanagedType.U1)] bool noSkip);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool WideInputPrefix(std.p* stream, [MarshalAs(UnmanagedType.U1)] bool noSkip);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.n* Flush(std.n* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.n* GetTie(std.al* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void OutputSuffix(std.n* stream);

	/// <summary>
	/// This overload takes a new flags value; the one-argument Flags overload further down only
	/// reads the current flags.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int Flags(std.ios_base* stream, int flags);

	/// <summary>
	/// state and reraise are passed straight to the native stream. reraise crosses as one byte,
	/// like the other bool parameters.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetState(std.al* stream, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int PubSync(std.u* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringAppendRepeated(std.g* target, uint count, sbyte ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte ToCharType(int* value);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool CtypeIs(std.j* ctype, short mask, sbyte ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool EqualIntType(int* left, int* right);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamBufferGetChar(std.u* buffer);

	/// <summary>
	/// StringSize and StringLength both take a std.g and return a uint count.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint StringSize(std.g* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int Flags(std.ios_base* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* StringErase(std.g* target, uint offset, uint count);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void LocaleDestruct(std.locale* locale);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale* GetLocale(std.ios_base* stream, std.locale* result);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint StringLength(std.g* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamBufferBumpChar(std.u* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CharLength(sbyte* text);

	/// <summary>
	/// Returns a pointer into the std.g at offset. The pointer refers to the object's own storage,
	/// so it belongs to that object and is not freed separately.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* StringAt(std.g* target, uint offset);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte GetFill(std.al* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamBufferPutChar(std.u* buffer, sbyte ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetWidth(std.ios_base* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideSetState(std.am* stream, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideStreamBufferGetChar(std.z* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* WideStringAppendRepeated(std.ag* target, uint count, ushort ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideToCharType(ushort* value);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool WideCtypeIs(std.k* ctype, short mask, ushort ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool WideEqualIntType(ushort* left, ushort* right);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideStreamBufferBumpChar(std.z* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WideStringSize(std.ag* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* WideStringErase(std.ag* target, uint offset, uint count);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WideStringLength(std.ag* target);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideStreamBufferNextChar(std.z* buffer);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideToIntType(ushort* value);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort* WideStringAt(std.ag* target, uint offset);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort GetWideFill(std.am* stream);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideStreamBufferPutChar(std.z* buffer, ushort ch);

	/// <summary>
	/// The narrow Widen returns sbyte, while WideWiden returns a 16-bit ushort for the wide stream.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte Widen(std.al* stream, sbyte ch);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort WideWiden(std.am* stream, sbyte ch);

	/// <summary>
	/// Fills the caller-supplied std.q in result and returns it. Read it with RobotVectorSize,
	/// RobotVectorBegin and DerefRobotIterator, then release its storage with TidyRobotVector or
	/// DestroyRobotVector.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.q* GetSensedRobots(Controller_t* controller, std.q* result, int robotID);

	/// <summary>
	/// Fills the caller-supplied std.r in the same way. Read it with MunitionVectorSize,
	/// MunitionVectorBegin and DerefMunitionIterator, then release it with TidyMunitionVector or
	/// DestroyMunitionVector.
	/// </summary>
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.r* GetSensedMunitions(Controller_t* controller, std.r* result, int robotID);

	/// <summary>
	/// Copies a managed string into an already constructed native std.g. It makes a temporary ANSI
	/// copy on the unmanaged heap, assigns it, and frees the copy. Characters that the ANSI code
	/// page cannot represent are replaced during conversion.
	/// </summary>
	public unsafe static void MarshalString(string s, std.g* os)
	{
		// StringToHGlobalAnsi allocates with AllocHGlobal, so the matching release is FreeHGlobal,
		// not the native delete import.
		sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(s);
		Module.StringAssign(os, ptr);
		// The free comes only after StringAssign returns, because the native side reads from ptr
		// during that call.
		Marshal.FreeHGlobal(new IntPtr(ptr));
	}

	/// <summary>
	/// Writes nothing and ignores other: the result is allocator itself. Both CopyConstruct
	/// overloads behave this way.
	/// </summary>
	[SpecialName]
	public unsafe static std.c* CopyConstruct(std.c* allocator, std.c* other)
	{
		return allocator;
	}

	[SpecialName]
	public unsafe static std.e* CopyConstruct(std.e* allocator, std.e* other)
	{
		return allocator;
	}

	/// <summary>
	/// Reads the single byte at offset 4 of the sentry and treats any nonzero value as true. The
	/// std.m, std.n, std.o and std.p overloads all use this same offset-4 read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.m.sentry* sentry)
	{
		return *((byte*)sentry + 4) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.o.sentry* sentry)
	{
		return *((byte*)sentry + 4) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.p.sentry* sentry)
	{
		return *((byte*)sentry + 4) != 0;
	}

	/// <summary>
	/// Treats the vector as three 8-byte fields at offsets 0, 8 and 16. The field at 0 is the
	/// first-element pointer and the one at 8 is the end pointer used by RobotVectorSize. The block
	/// at offset 0 is freed when it is nonzero.
	/// </summary>
	public unsafe static void TidyRobotVector(std.q* vector)
	{
		ulong first = *(ulong*)vector;
		if (first != 0)
		{
			delete((void*)first);
		}
		*(long*)vector = 0;
		*(long*)((byte*)vector + 8) = 0;
		*(long*)((byte*)vector + 16) = 0;
	}

	/// <summary>
	/// Computes (last - first) &gt;&gt; 5, that is, the byte distance divided by 32, so each robot
	/// entry counts as 32 bytes. For example, first 0x1000 and last 0x1060 give 0x60 &gt;&gt; 5 =
	/// 3. Subtraction binds tighter than the shift, so the difference is taken first.
	/// </summary>
	public unsafe static uint RobotVectorSize(std.q* vector)
	{
		ulong first = *(ulong*)vector;
		int result;
		// A zero first pointer means no storage, so the function returns 0 without reading the end
		// field at offset 8.
		if (first == 0)
		{
			result = 0;
		}
		else
		{
			ulong last = *(ulong*)((byte*)vector + 8);
			result = (int)(last - first >> 5);
		}
		return (uint)result;
	}

	/// <summary>
	/// Same reset as TidyRobotVector, but with 4-byte fields at offsets 4, 8 and 12. The
	/// first-element pointer is the one at offset 4, and offset 0 is neither read nor changed.
	/// </summary>
	public unsafe static void TidyMunitionVector(std.r* vector)
	{
		uint first = *(uint*)((byte*)vector + 4);
		if (first != 0)
		{
			delete((void*)first);
		}
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
	}

	/// <summary>
	/// Divides the byte distance between the fields at offsets 4 and 8 by
	/// sizeof(Controller_t.SensedMunition_t). For example, with an element size of 16 and pointers
	/// 48 bytes apart, the result is 3. A zero first pointer returns 0 before the offset-8 field is
	/// read.
	/// </summary>
	public unsafe static uint MunitionVectorSize(std.r* vector)
	{
		uint first = *(uint*)((byte*)vector + 4);
		int result;
		if (first == 0)
		{
			result = 0;
		}
		else
		{
			int last = *(int*)((byte*)vector + 8);
			// The difference is taken in signed int arithmetic, and the quotient is cast to uint
			// on return.
			result = (last - (int)first) / sizeof(Controller_t.SensedMunition_t);
		}
		return (uint)result;
	}

	/// <summary>
	/// Copies the 8-byte first pointer into result, so for an empty or tidied vector the iterator
	/// holds zero.
	/// </summary>
	public unsafe static std.q.iterator* RobotVectorBegin(std.q* vector, std.q.iterator* result)
	{
		*(ulong*)result = *(ulong*)vector;
		return result;
	}

	/// <summary>
	/// Has the same body as TidyRobotVector: it frees the block at offset 0 when it is set, then
	/// zeroes all three 8-byte fields.
	/// </summary>
	public unsafe static void DestroyRobotVector(std.q* vector)
	{
		ulong first = *(ulong*)vector;
		if (first != 0)
		{
			delete((void*)first);
		}
		*(long*)vector = 0;
		*(long*)((byte*)vector + 8) = 0;
		*(long*)((byte*)vector + 16) = 0;
	}

	/// <summary>
	/// Copies the 4-byte first pointer from offset 4, matching the munition layout used by
	/// MunitionVectorSize.
	/// </summary>
	public unsafe static std.r.iterator* MunitionVectorBegin(std.r* vector, std.r.iterator* result)
	{
		*(uint*)result = *(uint*)((byte*)vector + 4);
		return result;
	}

	/// <summary>
	/// Has the same body as TidyMunitionVector: it frees the block at offset 4 when it is set, then
	/// zeroes offsets 4, 8 and 12.
	/// </summary>
	public unsafe static void DestroyMunitionVector(std.r* vector)
	{
		uint first = *(uint*)((byte*)vector + 4);
		if (first != 0)
		{
			delete((void*)first);
		}
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.n.sentry* sentry)
	{
		return *((byte*)sentry + 4) != 0;
	}

	/// <summary>
	/// The iterator's first 8 bytes hold the element address itself, so dereferencing is just a
	/// reinterpretation of those bytes. For an iterator from an empty vector the result is zero.
	/// </summary>
	public unsafe static Controller_t.SensedRobot_t* DerefRobotIterator(std.q.iterator* iterator)
	{
		return (Controller_t.SensedRobot_t*)(*(ulong*)iterator);
	}

	/// <summary>
	/// The munition iterator keeps a 4-byte address, read here as uint and cast to the element
	/// pointer.
	/// </summary>
	public unsafe static Controller_t.SensedMunition_t* DerefMunitionIterator(std.r.iterator* iterator)
	{
		return (Controller_t.SensedMunition_t*)(*(uint*)iterator);
	}

	/// <summary>
	/// The body is empty, so no per-element teardown runs for the range. Storage is released only
	/// through the delete calls in DeallocateRobots and the tidy and destroy helpers.
	/// </summary>
	public unsafe static void DestroyRobotRange(std.q* vector, Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last)
	{
	}

	/// <summary>
	/// count is not read, and the whole block at _Ptr is returned through delete whatever its
	/// length.
	/// </summary>
	public unsafe static void DeallocateRobots(std.ap* allocator, Controller_t.SensedRobot_t* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	public unsafe static void DestroyMunitionRange(std.r* vector, Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last)
	{
	}

	/// <summary>
	/// As with robots, count is not read and the block at _Ptr goes back through delete.
	/// </summary>
	public unsafe static void DeallocateMunitions(std.aq* allocator, Controller_t.SensedMunition_t* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Stores _Ptr as the iterator's 8-byte value. DerefRobotIterator reads this value back
	/// unchanged.
	/// </summary>
	[SpecialName]
	public unsafe static std.q.iterator* InitRobotIterator(std.q.iterator* iterator, Controller_t.SensedRobot_t* _Ptr)
	{
		*(long*)iterator = (long)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Moves by _Off whole elements by adding _Off times the element size to the stored address.
	/// For example, with a 32-byte element, _Off = 2 adds 64 bytes and _Off = -1 subtracts 32. The
	/// product is computed in int before it is added to the long field.
	/// </summary>
	public unsafe static std.q.iterator* AdvanceRobotIterator(std.q.iterator* iterator, int _Off)
	{
		*(long*)iterator += _Off * sizeof(Controller_t.SensedRobot_t);
		return iterator;
	}

	/// <summary>
	/// Const iterators use the same 8-byte address layout as mutable ones, so this reads exactly
	/// like DerefRobotIterator.
	/// </summary>
	public unsafe static Controller_t.SensedRobot_t* DerefRobotConstIterator(std.q.const_iterator* iterator)
	{
		return (Controller_t.SensedRobot_t*)(*(ulong*)iterator);
	}

	/// <summary>
	/// Stores the pointer truncated to int, matching the 4-byte field that DerefMunitionIterator
	/// and AdvanceMunitionIterator use.
	/// </summary>
	[SpecialName]
	public unsafe static std.r.iterator* InitMunitionIterator(std.r.iterator* iterator, Controller_t.SensedMunition_t* _Ptr)
	{
		*(int*)iterator = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Adds _Off times sizeof(Controller_t.SensedMunition_t) to the 4-byte stored address. For
	/// example, with a 16-byte element, _Off = 3 adds 48.
	/// </summary>
	public unsafe static std.r.iterator* AdvanceMunitionIterator(std.r.iterator* iterator, int _Off)
	{
		*(int*)iterator += _Off * sizeof(Controller_t.SensedMunition_t);
		return iterator;
	}

	/// <summary>
	/// Reads the 4-byte address as a signed int before casting it to the element pointer, the same
	/// field that DerefMunitionIterator reads as uint.
	/// </summary>
	public unsafe static Controller_t.SensedMunition_t* DerefMunitionConstIterator(std.r.const_iterator* iterator)
	{
		return (Controller_t.SensedMunition_t*)(*(int*)iterator);
	}

	/// <summary>
	/// Fills a const iterator exactly as InitRobotIterator fills a mutable one, with an 8-byte
	/// address.
	/// </summary>
	[SpecialName]
	public unsafe static std.q.const_iterator* InitRobotConstIterator(std.q.const_iterator* iterator, Controller_t.SensedRobot_t* _Ptr)
	{
		*(long*)iterator = (long)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Fills a const iterator with a 4-byte address, as InitMunitionIterator does for the mutable
	/// form.
	/// </summary>
	[SpecialName]
	public unsafe static std.r.const_iterator* InitMunitionConstIterator(std.r.const_iterator* iterator, Controller_t.SensedMunition_t* _Ptr)
	{
		*(int*)iterator = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// The body is empty: elements between _First and _Last get no per-element teardown, and _Al is
	/// not used.
	/// </summary>
	public unsafe static void DestroyRobots(Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last, std.ap* _Al)
	{
	}

	public unsafe static void DestroyMunitions(Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last, std.aq* _Al)
	{
	}

	/// <summary>
	/// Returns a default-valued tag without reading first or last. The tag's type is what the
	/// four-argument DestroyRobots overload takes.
	/// </summary>
	public unsafe static std._Nonscalar_ptr_iterator_tag RobotIteratorCategory(Controller_t.SensedRobot_t** first, Controller_t.SensedRobot_t** last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public unsafe static void DestroyRobots(Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last, std.ap* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Like RobotIteratorCategory, it returns a default-valued tag and reads neither pointer.
	/// </summary>
	public unsafe static std._Nonscalar_ptr_iterator_tag MunitionIteratorCategory(Controller_t.SensedMunition_t** first, Controller_t.SensedMunition_t** last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public unsafe static void DestroyMunitions(Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last, std.aq* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// This body and the remaining single-element destroy helpers are empty, so _Ptr's memory is
	/// left as it is. Freeing the block is handled by DeallocateRobots, DeallocateMunitions or the
	/// vector tidy and destroy helpers.
	/// </summary>
	public unsafe static void AllocatorDestroyRobot(std.ap* allocator, Controller_t.SensedRobot_t* _Ptr)
	{
	}

	public unsafe static void AllocatorDestroyMunition(std.aq* allocator, Controller_t.SensedMunition_t* _Ptr)
	{
	}

	public unsafe static void DestroyRobot(Controller_t.SensedRobot_t* _Ptr)
	{
	}

	public unsafe static void DestroyMunition(Controller_t.SensedMunition_t* _Ptr)
	{
	}
}
