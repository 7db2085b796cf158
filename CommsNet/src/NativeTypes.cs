/*
 * Declares opaque structs that stand for native C++ classes reached from managed code only through
 * pointers. Each struct is empty, and its StructLayout Size gives the native object's byte count.
 * A local of such a type, or pointer arithmetic on it, therefore spans that many bytes even though
 * no field is ever read. CommsMessage_t is the only public one, and its pointer is what Client
 * hands to every push, pop and request call. NativeCppClass marks each struct as a native C++
 * type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native types of CommsNet's native half that the decompiled Module names, declared as the decompiler
// declares them: sized and empty, since managed code only passes pointers to them.
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct CommsMessage_t
{
}

/// <summary>
/// Client keeps a pointer to this type and passes it to connect and request. Managed code never
/// reads through it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CommsClient_t
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct exception
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct bad_cast
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

namespace std
{
    /// <summary>
    /// Only the Size matters. If it were smaller than the native object, native code writing into a
    /// local of this type would run past it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct f
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct aa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct c
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct e
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct i
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct j
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    internal struct q
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    internal struct t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    internal struct af
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    internal struct ag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct aj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    internal struct ios_base
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct _Lockit
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Scalar_ptr_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 44)]
    [NativeCppClass]
    internal struct logic_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    internal struct l
    {
        /// <summary>
        /// A nested type is not a field, so the enclosing struct's Size does not include this
        /// struct's 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct sentry
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    internal struct m
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct sentry
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    internal struct n
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct sentry
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    internal struct o
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct sentry
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct facet
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct id
        {
        }
    }
}
