using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ControllerNet;
using Microsoft.VisualC;

internal class Module
{
	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* gh(std.g* p0, sbyte* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern Controller_t* gi(Controller_t* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* @new(uint p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gj(std.g* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gk(CommsClient_t* p0, std.g* p1, int p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* gl(std.g* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gm(Controller_t* p0, double* p1, double* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int gn(Controller_t* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void go(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gp(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gq(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gr(Controller_t* p0, std.g* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int gs(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gt(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gu(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gv(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gw(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gx(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gy(Controller_t* p0, int p1, std.g* p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void gz(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double ha(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Vec_t* hb(Controller_t* p0, Vec_t* p1, int p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hc(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hd(Controller_t* p0, int p1, double p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void he(Controller_t* p0, int p1, double p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hf(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hg(Controller_t* p0, int p1, double p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hh(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hi(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hj(Controller_t* p0, int p1, double p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern double hk(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hl(Controller_t* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hm(std.z* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.z* hn(std.am* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ho(std.u* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.u* hp(std.al* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hq(std.z* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hr(std.u* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hs(std._Lockit* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ht(std.locale.facet* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void hu(std.locale.facet* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern bad_cast* hv(bad_cast* p0, sbyte* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint hw(std.locale.facet** p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale.facet* hx(std.locale* p0, uint p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint hy(std.locale.id* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std._Lockit* hz(std._Lockit* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint ia(std.locale.facet** p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* ib(std.g* p0, std.g* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* gl(std.g* p0, std.g* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* gl(std.g* p0, sbyte* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.g* gl(std.g* p0, uint p1, sbyte p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* ib(std.g* p0, sbyte* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* ib(std.g* p0, sbyte p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ic(std.ag* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* ie(std.ag* p0, std.ag* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* ig(std.ag* p0, std.ag* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* ig(std.ag* p0, ushort* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public unsafe static extern std.ag* ig(std.ag* p0, uint p1, ushort p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* ie(std.ag* p0, ushort* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* ie(std.ag* p0, ushort p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.m* ih(std.m* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.m* ii(std.am* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ij(std.ios_base* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ik(std.m* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool il();

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool im(std.o* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool io(std.p* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.n* ip(std.n* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.n* iq(std.al* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ir(std.n* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int it(std.ios_base* p0, int p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void iu(std.al* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int iv(std.u* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* iw(std.g* p0, uint p1, sbyte p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte ix(int* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool iy(std.j* p0, short p1, sbyte p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool iz(int* p0, int* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ja(std.u* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint jb(std.g* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int it(std.ios_base* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.g* jc(std.g* p0, uint p1, uint p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jd(std.locale* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale* je(std.ios_base* p0, std.locale* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint jf(std.g* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int jg(std.u* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int jh(sbyte* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* ji(std.g* p0, uint p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte jj(std.al* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int jk(std.u* p0, sbyte p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int jl(std.ios_base* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void jm(std.am* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort jn(std.z* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* jo(std.ag* p0, uint p1, ushort p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort jp(ushort* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool jq(std.k* p0, short p1, ushort p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool jr(ushort* p0, ushort* p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort js(std.z* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint jt(std.ag* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ag* ju(std.ag* p0, uint p1, uint p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint jv(std.ag* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort jw(std.z* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort jx(ushort* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort* jy(std.ag* p0, uint p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort jz(std.am* p0);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort ka(std.z* p0, ushort p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte kb(std.al* p0, sbyte p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort kc(std.am* p0, sbyte p1);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.q* kd(Controller_t* p0, std.q* p1, int p2);

	[DllImport("ControllerNet.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true, PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.r* ke(Controller_t* p0, std.r* p1, int p2);

	public unsafe static void MarshalString(string s, std.g* os)
	{
		sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(s);
		Module.gh(os, ptr);
		IntPtr intPtr = default(IntPtr);
		intPtr = new IntPtr((void*)ptr);
		Marshal.FreeHGlobal(intPtr);
	}

	[SpecialName]
	public unsafe static std.c* CopyConstruct(std.c* f, std.c* other)
	{
		return f;
	}

	[SpecialName]
	public unsafe static std.e* CopyConstruct(std.e* f, std.e* other)
	{
		return f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.m.sentry* f)
	{
		return *(byte*)((ulong)f + 4L) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.o.sentry* f)
	{
		return *(byte*)((ulong)f + 4L) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.p.sentry* f)
	{
		return *(byte*)((ulong)f + 4L) != 0;
	}

	public unsafe static void TidyRobotVector(std.q* f)
	{
		ulong num = *(ulong*)f;
		if (num != 0)
		{
			delete((void*)num);
		}
		*(long*)f = 0;
		*(long*)((long)f + 8L) = 0;
		*(long*)((long)f + 16L) = 0;
	}

	public unsafe static uint RobotVectorSize(std.q* f)
	{
		ulong num = *(ulong*)f;
		int result;
		if (num == 0)
		{
			result = 0;
		}
		else
		{
			ulong num2 = *(ulong*)((ulong)f + 8L);
			result = (int)(num2 - num >> 5);
		}
		return (uint)result;
	}

	public unsafe static void TidyMunitionVector(std.r* f)
	{
		uint num = *(uint*)((ulong)f + 4L);
		if (num != 0)
		{
			delete((void*)num);
		}
		*(int*)((long)f + 4L) = 0;
		*(int*)((long)f + 8L) = 0;
		*(int*)((long)f + 12L) = 0;
	}

	public unsafe static uint MunitionVectorSize(std.r* f)
	{
		uint num = *(uint*)((ulong)f + 4L);
		int result;
		if (num == 0)
		{
			result = 0;
		}
		else
		{
			int num2 = *(int*)((ulong)f + 8L);
			int num3 = (num2 - (int)num) / 24;
			result = num3;
		}
		return (uint)result;
	}

	public unsafe static std.q.iterator* RobotVectorBegin(std.q* f, std.q.iterator* s)
	{
		ulong num = *(ulong*)f;
		*(ulong*)s = num;
		return s;
	}

	public unsafe static void DestroyRobotVector(std.q* f)
	{
		ulong num = *(ulong*)f;
		if (num != 0)
		{
			delete((void*)num);
		}
		*(long*)f = 0;
		*(long*)((long)f + 8L) = 0;
		*(long*)((long)f + 16L) = 0;
	}

	public unsafe static std.r.iterator* MunitionVectorBegin(std.r* f, std.r.iterator* s)
	{
		uint num = *(uint*)((ulong)f + 4L);
		*(int*)s = (int)num;
		return s;
	}

	public unsafe static void DestroyMunitionVector(std.r* f)
	{
		uint num = *(uint*)((ulong)f + 4L);
		if (num != 0)
		{
			delete((void*)num);
		}
		*(int*)((long)f + 4L) = 0;
		*(int*)((long)f + 8L) = 0;
		*(int*)((long)f + 12L) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool IsSentryOk(std.n.sentry* f)
	{
		return *(byte*)((ulong)f + 4L) != 0;
	}

	public unsafe static Controller_t.SensedRobot_t* DerefRobotIterator(std.q.iterator* f)
	{
		return (Controller_t.SensedRobot_t*)(void*)(*(ulong*)f);
	}

	public unsafe static Controller_t.SensedMunition_t* DerefMunitionIterator(std.r.iterator* f)
	{
		return (Controller_t.SensedMunition_t*)(void*)(*(uint*)f);
	}

	public unsafe static void DestroyRobotRange(std.q* f, Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last)
	{
	}

	public unsafe static void DeallocateRobots(std.ap* f, Controller_t.SensedRobot_t* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	public unsafe static void DestroyMunitionRange(std.r* f, Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last)
	{
	}

	public unsafe static void DeallocateMunitions(std.aq* f, Controller_t.SensedMunition_t* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	[SpecialName]
	public unsafe static std.q.iterator* InitRobotIterator(std.q.iterator* f, Controller_t.SensedRobot_t* _Ptr)
	{
		*(long*)f = (long)_Ptr;
		return f;
	}

	public unsafe static std.q.iterator* AdvanceRobotIterator(std.q.iterator* f, int _Off)
	{
		long num = *(long*)f + _Off * 32;
		*(long*)f = num;
		return f;
	}

	public unsafe static Controller_t.SensedRobot_t* DerefRobotConstIterator(std.q.const_iterator* f)
	{
		return (Controller_t.SensedRobot_t*)(void*)(*(ulong*)f);
	}

	[SpecialName]
	public unsafe static std.r.iterator* InitMunitionIterator(std.r.iterator* f, Controller_t.SensedMunition_t* _Ptr)
	{
		*(int*)f = (int)_Ptr;
		return f;
	}

	public unsafe static std.r.iterator* AdvanceMunitionIterator(std.r.iterator* f, int _Off)
	{
		int num = *(int*)f + _Off * 24;
		*(int*)f = num;
		return f;
	}

	public unsafe static Controller_t.SensedMunition_t* DerefMunitionConstIterator(std.r.const_iterator* f)
	{
		return (Controller_t.SensedMunition_t*)(void*)(*(int*)f);
	}

	[SpecialName]
	public unsafe static std.q.const_iterator* InitRobotConstIterator(std.q.const_iterator* f, Controller_t.SensedRobot_t* _Ptr)
	{
		*(long*)f = (long)_Ptr;
		return f;
	}

	[SpecialName]
	public unsafe static std.r.const_iterator* InitMunitionConstIterator(std.r.const_iterator* f, Controller_t.SensedMunition_t* _Ptr)
	{
		*(int*)f = (int)_Ptr;
		return f;
	}

	public unsafe static void DestroyRobots(Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last, std.ap* _Al)
	{
	}

	public unsafe static void DestroyMunitions(Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last, std.aq* _Al)
	{
	}

	public unsafe static std._Nonscalar_ptr_iterator_tag RobotIteratorCategory(Controller_t.SensedRobot_t** first, Controller_t.SensedRobot_t** last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	public unsafe static void DestroyRobots(Controller_t.SensedRobot_t* _First, Controller_t.SensedRobot_t* _Last, std.ap* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	public unsafe static std._Nonscalar_ptr_iterator_tag MunitionIteratorCategory(Controller_t.SensedMunition_t** first, Controller_t.SensedMunition_t** last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	public unsafe static void DestroyMunitions(Controller_t.SensedMunition_t* _First, Controller_t.SensedMunition_t* _Last, std.aq* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	public unsafe static void AllocatorDestroyRobot(std.ap* f, Controller_t.SensedRobot_t* _Ptr)
	{
	}

	public unsafe static void AllocatorDestroyMunition(std.aq* f, Controller_t.SensedMunition_t* _Ptr)
	{
	}

	public unsafe static void DestroyRobot(Controller_t.SensedRobot_t* _Ptr)
	{
	}

	public unsafe static void DestroyMunition(Controller_t.SensedMunition_t* _Ptr)
	{
	}
}
