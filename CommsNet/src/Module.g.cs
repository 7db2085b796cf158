using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringConstruct(std.f* target, std.f* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern exception* ExceptionConstruct(exception* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ExceptionDestruct(exception* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void StringDestruct(std.f* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* StringCStr(std.f* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* memory);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DeleteArray(void* memory);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringAssign(std.f* target, sbyte* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern CommsMessage_t* CommsMessageConstruct(CommsMessage_t* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* @new(uint size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void SetMessageType(CommsMessage_t* message, int messageType);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void SetTimeStamp(CommsMessage_t* message, double timestamp);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void SetData(CommsMessage_t* message, std.f* data);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringConstruct(std.f* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int frameCookie);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxRegisterExceptionObject(void* exceptionObject, void* registrationNode);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetMessageType(CommsMessage_t* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxDetectRethrow(void* exceptionObject);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int catchableTypeCount, void* catchableTypeArray);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double GetTimeStamp(CommsMessage_t* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* GetData(CommsMessage_t* message, std.f* data);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void CommsMessageDestruct(CommsMessage_t* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern CommsClient_t* CommsClientConstruct(CommsClient_t* client, std.f* ipAddress, int port);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Send(CommsClient_t* client, std.f* messageString, int messageType);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void WideStreamBufferLock(std.t* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.t* GetWideStreamBuffer(std.ag* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void StreamBufferLock(std.q* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.q* GetStreamBuffer(std.af* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void WideStreamBufferUnlock(std.t* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void StreamBufferUnlock(std.q* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* throwObject, _s__ThrowInfo* throwInfo);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringConstruct(std.f* target, sbyte* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern exception* ExceptionConstruct(exception* target, exception* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void LockitDestruct(std._Lockit* lockit);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void FacetIncref(std.locale.facet* facet);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void FacetDecref(std.locale.facet* facet);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern bad_cast* BadCastConstruct(bad_cast* target, sbyte* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetCategory(std.locale.facet** facet);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.facet* GetFacet(std.locale* locale, uint index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetIdIndex(std.locale.id* id);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std._Lockit* LockitConstruct(std._Lockit* lockit, int kind);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetWideCategory(std.locale.facet** facet);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringAppend(std.f* target, std.f* right);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringConstruct(std.f* target, uint count, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringAppend(std.f* target, sbyte* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringAppend(std.f* target, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void WideStringDestruct(std.aa* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringAppend(std.aa* target, std.aa* right);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringConstruct(std.aa* target, std.aa* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringConstruct(std.aa* target, ushort* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringConstruct(std.aa* target, uint count, ushort ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringAppend(std.aa* target, ushort* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringAppend(std.aa* target, ushort ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* destination, void* source, uint count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.l* WideFlush(std.l* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.l* GetWideTie(std.ag* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool IsGood(std.ios_base* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void WideOutputSuffix(std.l* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool UncaughtException();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool InputPrefix(std.n* stream, bool noSkip);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool WideInputPrefix(std.o* stream, bool noSkip);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.m* Flush(std.m* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.m* GetTie(std.af* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void OutputSuffix(std.m* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int Flags(std.ios_base* stream, int flags);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void SetState(std.af* stream, int state, bool reraise);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PubSync(std.q* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringAppendRepeated(std.f* target, uint count, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte ToCharType(int* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool CtypeIs(std.i* ctype, short mask, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool EqualIntType(int* left, int* right);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int StreamBufferGetChar(std.q* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint StringSize(std.f* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int Flags(std.ios_base* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.f* StringErase(std.f* target, uint offset, uint count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void LocaleDestruct(std.locale* locale);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale* GetLocale(std.ios_base* stream, std.locale* result);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint StringLength(std.f* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int StreamBufferBumpChar(std.q* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CharLength(sbyte* text);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* StringAt(std.f* target, uint offset);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte GetFill(std.af* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int StreamBufferPutChar(std.q* buffer, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWidth(std.ios_base* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void WideSetState(std.ag* stream, int state, bool reraise);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideStreamBufferGetChar(std.t* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringAppendRepeated(std.aa* target, uint count, ushort ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideToCharType(ushort* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool WideCtypeIs(std.j* ctype, short mask, ushort ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool WideEqualIntType(ushort* left, ushort* right);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideStreamBufferBumpChar(std.t* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint WideStringSize(std.aa* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.aa* WideStringErase(std.aa* target, uint offset, uint count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint WideStringLength(std.aa* target);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideStreamBufferNextChar(std.t* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideToIntType(ushort* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort* WideStringAt(std.aa* target, uint offset);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort GetWideFill(std.ag* stream);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideStreamBufferPutChar(std.t* buffer, ushort ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte Widen(std.af* stream, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort WideWiden(std.ag* stream, sbyte ch);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern CommsMessage_t* Receive(CommsClient_t* client, CommsMessage_t* result, int timeout, CommsMessage_t* message);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void VectorLengthError(std.aj* vector);

    public static std._Scalar_ptr_iterator_tag PointerCategory(sbyte* first, sbyte* last)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    public static sbyte* LogicErrorWhat(std.logic_error* error)
    {
        return StringCStr((std.f*)((byte*)error + 12));
    }

    public static void MarshalString(string text, std.f* target)
    {
        IntPtr buffer = Marshal.StringToHGlobalAnsi(text);
        sbyte* chars = (sbyte*)buffer.ToPointer();
        StringAssign(target, chars);
        Marshal.FreeHGlobal(new IntPtr((void*)chars));
    }

    public static void* CommsMessageDeletingDestruct(CommsMessage_t* message, uint flags)
    {
        CommsMessageDestruct(message);
        if ((flags & 1u) != 0u)
        {
            delete((void*)message);
        }
        return (void*)message;
    }

    public static CommsMessage_t* CommsMessageAssign(CommsMessage_t* target, CommsMessage_t* source)
    {
        VectorAssign((std.aj*)target, (std.aj*)source);
        *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
        return target;
    }

    [SpecialName]
    public static std.c* AllocatorAssign(std.c* target, std.c* source)
    {
        return target;
    }

    [SpecialName]
    public static std.e* AllocatorAssign(std.e* target, std.e* source)
    {
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SentryOk(std.l.sentry* sentry)
    {
        return *((byte*)sentry + 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SentryOk(std.n.sentry* sentry)
    {
        return *((byte*)sentry + 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SentryOk(std.o.sentry* sentry)
    {
        return *((byte*)sentry + 4) != 0;
    }

    public static std.aj* VectorAssign(std.aj* vector, std.aj* right)
    {
        if (vector != right)
        {
            sbyte* rightFirst = *(sbyte**)((byte*)right + 4);
            sbyte* rightLast = null;
            int rightSize = 0;
            if (rightFirst != null)
            {
                rightLast = *(sbyte**)((byte*)right + 8);
                rightSize = (int)(rightLast - rightFirst);
            }

            if (rightSize == 0)
            {
                sbyte* oldFirst = *(sbyte**)((byte*)vector + 4);
                if (oldFirst != null)
                {
                    delete(oldFirst);
                }
                *(sbyte**)((byte*)vector + 4) = null;
                *(sbyte**)((byte*)vector + 8) = null;
                *(sbyte**)((byte*)vector + 12) = null;
            }
            else
            {
                sbyte* first = *(sbyte**)((byte*)vector + 4);
                int size = first == null ? 0 : (int)(*(sbyte**)((byte*)vector + 8) - first);

                if ((uint)rightSize <= (uint)size)
                {
                    CopyOptimized(rightFirst, rightLast, first, new std._Scalar_ptr_iterator_tag());
                    sbyte* copiedFirst = *(sbyte**)((byte*)right + 4);
                    int copiedSize = copiedFirst == null ? 0 : (int)(*(sbyte**)((byte*)right + 8) - copiedFirst);
                    *(sbyte**)((byte*)vector + 8) = *(sbyte**)((byte*)vector + 4) + copiedSize;
                }
                else
                {
                    int capacity = first == null ? 0 : (int)(*(sbyte**)((byte*)vector + 12) - first);
                    if ((uint)rightSize <= (uint)capacity)
                    {
                        sbyte* middle = rightFirst + VectorSize(vector);
                        CopyOptimized(rightFirst, middle, first, new std._Scalar_ptr_iterator_tag());
                        sbyte* last = *(sbyte**)((byte*)vector + 8);
                        sbyte* sourceLast = *(sbyte**)((byte*)right + 8);
                        *(sbyte**)((byte*)vector + 8) = UninitializedCopyOptimized(middle, sourceLast, last, (std.c*)vector, new std._Scalar_ptr_iterator_tag());
                    }
                    else
                    {
                        if (first != null)
                        {
                            delete(first);
                        }
                        if (VectorBuy(vector, VectorSize(right)))
                        {
                            sbyte* destination = *(sbyte**)((byte*)vector + 4);
                            sbyte* sourceLast = *(sbyte**)((byte*)right + 8);
                            sbyte* sourceFirst = *(sbyte**)((byte*)right + 4);
                            *(sbyte**)((byte*)vector + 8) = UninitializedCopyOptimized(sourceFirst, sourceLast, destination, (std.c*)vector, new std._Scalar_ptr_iterator_tag());
                        }
                    }
                }
            }
        }
        return vector;
    }

    public static void Deallocate(std.c* allocator, sbyte* pointer, uint count)
    {
        delete((void*)pointer);
    }

    public static uint VectorCapacity(std.aj* vector)
    {
        sbyte* first = *(sbyte**)((byte*)vector + 4);
        int capacity;
        if (first == null)
        {
            capacity = 0;
        }
        else
        {
            capacity = (int)(*(sbyte**)((byte*)vector + 12) - first);
        }
        return (uint)capacity;
    }

    public static uint VectorSize(std.aj* vector)
    {
        sbyte* first = *(sbyte**)((byte*)vector + 4);
        int size;
        if (first == null)
        {
            size = 0;
        }
        else
        {
            size = (int)(*(sbyte**)((byte*)vector + 8) - first);
        }
        return (uint)size;
    }

    public static void VectorTidy(std.aj* vector)
    {
        sbyte* first = *(sbyte**)((byte*)vector + 4);
        if (first != null)
        {
            delete(first);
        }
        *(sbyte**)((byte*)vector + 4) = null;
        *(sbyte**)((byte*)vector + 8) = null;
        *(sbyte**)((byte*)vector + 12) = null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool VectorBuy(std.aj* vector, uint capacity)
    {
        *(sbyte**)((byte*)vector + 4) = null;
        *(sbyte**)((byte*)vector + 8) = null;
        *(sbyte**)((byte*)vector + 12) = null;
        if (capacity == 0u)
        {
            return false;
        }
        if (VectorMaxSize(vector) < capacity)
        {
            VectorLengthError(vector);
        }
        sbyte* buffer = (sbyte*)@new(capacity);
        *(sbyte**)((byte*)vector + 4) = buffer;
        *(sbyte**)((byte*)vector + 8) = buffer;
        *(sbyte**)((byte*)vector + 12) = buffer + capacity;
        return true;
    }

    public static void VectorDestroy(std.aj* vector, sbyte* first, sbyte* last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SentryOk(std.m.sentry* sentry)
    {
        return *((byte*)sentry + 4) != 0;
    }

    public static sbyte* Allocate(std.c* allocator, uint count)
    {
        return (sbyte*)@new(count);
    }

    public static uint VectorMaxSize(std.aj* vector)
    {
        return uint.MaxValue;
    }

    public static void VectorClear(std.aj* vector)
    {
        sbyte* first = *(sbyte**)((byte*)vector + 4);
        if (first != null)
        {
            delete(first);
        }
        *(sbyte**)((byte*)vector + 4) = null;
        *(sbyte**)((byte*)vector + 8) = null;
        *(sbyte**)((byte*)vector + 12) = null;
    }

    public static uint AllocatorMaxSize(std.c* allocator)
    {
        return uint.MaxValue;
    }

    public static sbyte* Copy(sbyte* first, sbyte* last, sbyte* destination)
    {
        return CopyOptimized(first, last, destination, new std._Scalar_ptr_iterator_tag());
    }

    public static sbyte* VectorUninitializedCopy(std.aj* vector, sbyte* first, sbyte* last, sbyte* destination)
    {
        return UninitializedCopyOptimized(first, last, destination, (std.c*)vector, new std._Scalar_ptr_iterator_tag());
    }

    public static void DestroyRange(sbyte* first, sbyte* last, std.c* allocator)
    {
    }

    public static sbyte* AllocateCount(uint count, sbyte* hint)
    {
        return (sbyte*)@new(count);
    }

    public static sbyte* CopyOptimized(sbyte* first, sbyte* last, sbyte* destination, std._Scalar_ptr_iterator_tag category)
    {
        int count = (int)(last - first);
        return (sbyte*)memmove((void*)destination, (void*)first, (uint)count) + count;
    }

    public static sbyte* UninitializedCopy(sbyte* first, sbyte* last, sbyte* destination, std.c* allocator)
    {
        return UninitializedCopyOptimized(first, last, destination, allocator, new std._Scalar_ptr_iterator_tag());
    }

    public static void DestroyRange(sbyte* first, sbyte* last, std.c* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    public static sbyte* UninitializedCopyOptimized(sbyte* first, sbyte* last, sbyte* destination, std.c* allocator, std._Scalar_ptr_iterator_tag category)
    {
        uint count = (uint)(int)(last - first);
        return (sbyte*)memmove((void*)destination, (void*)first, count) + (int)count;
    }
}
