/*
 * Declares structs sized like native C++ classes of the controller's native half, so managed code
 * can keep them on the stack and pass pointers to them. Only SensedRobot_t and Vec_t declare
 * fields, because GetSensedRobots and GetPosition read those fields. Every other struct is empty
 * and matters only through its Size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native types of ControllerNet's native half that the decompiled Module names, declared as the decompiler
// declares them: sized (at least as large as the native object on 64 bits), and empty unless managed code reads them.
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Controller_t
{
	/// <summary>
	/// With sequential layout, m_RobotID takes bytes 0 to 4. Padding then aligns the doubles in
	/// Vec_t to 8, so m_Position spans 8 to 24 and m_Orientation spans 24 to 32, which gives Size
	/// 32. These offsets must equal the native ones.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SensedRobot_t
	{
		public int m_RobotID;
		public Vec_t m_Position;
		public double m_Orientation;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct SensedMunition_t
	{
	}
}

/// <summary>
/// x sits at offset 0 and y at offset 8, 16 bytes in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Vec_t
{
	public double x;
	public double y;
}

/// <summary>
/// Connect casts the controller pointer to this type. Managed code never reads through it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CommsClient_t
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
	/// Controller keeps stack locals of g that StringConstruct fills and StringDestruct tears down,
	/// so Size 32 is the room those native calls get.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct g
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct ag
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

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct aq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct j
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct k
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[NativeCppClass]
	internal struct u
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[NativeCppClass]
	internal struct z
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct al
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct am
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
	internal struct _Nonscalar_ptr_iterator_tag
	{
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

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct p
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct sentry
		{
		}
	}

	/// <summary>
	/// GetSensedRobots keeps a q and a q.iterator on the stack and passes their addresses to
	/// Module. The 24 and 8 bytes are the room the native calls may write.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct q
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct const_iterator
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct r
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct const_iterator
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
