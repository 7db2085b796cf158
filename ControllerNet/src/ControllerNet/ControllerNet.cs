using System;

namespace ControllerNet
{
// A 2D vector and corresponding operations.
public class Vec
{
	public double x;
	public double y;

	// constructor for (x,y) coordinates
	public Vec(double x, double y)
	{
		this.x = x;
		this.y = y;
	}
	// constructor for origin
	public Vec()
	{
		y = 0.0;
		x = 0.0;
	}

	// public functions
	public double GetAngle() // angle from positive x-axis
	{
		// The result lies in [-π, π]. Atan2(0, 0) returns 0, so the origin reports angle 0.
		return Math.Atan2(y,x);
	}
	public void SetFromAngle(double alpha) // forms unit vector that points in angle alpha (radian)
	{
		x = Math.Cos(alpha);
		y = Math.Sin(alpha);
	}
	// public operators
	public static Vec operator* (Vec v, double f)
	{
		return new Vec(v.x*f, v.y*f); 
	}
	public static Vec operator+ (Vec lhs, Vec rhs)	
	{		
		return new Vec(lhs.x+rhs.x,lhs.y+rhs.y); 
	}
	public static Vec operator- (Vec lhs, Vec rhs)	
	{		
		return new Vec (lhs.x-rhs.x,lhs.y-rhs.y); 
	}
	public void Add(Vec rhs)
	{
		x = rhs.x + x;
		y = rhs.y + y;
	}
	public void Multiply(double f)
	{
		x = x*f;
		y = y*f;
	}
	public double DotProduct(Vec rhs)
	{
		return rhs.y*y+rhs.x*x;
	}
	public static Vec operator- (Vec v)
	{
		return new Vec(-v.x, -v.y);
	}
	public double Length()
	{
		return Math.Sqrt(y*y+x*x);
	}
	public double AngleWith(Vec rhs)
	{
		// The result lies in [0, π]. For example, (1,0) with (0,2) gives acos(0 / 2) = π/2. A
		// zero-length vector gives 0/0 and so NaN, and rounding can push the ratio just past ±1,
		// which also gives NaN.
		return Math.Acos(DotProduct(rhs)/(rhs.Length()*Length()));
	}
	// returns normal vector
	public Vec Normal()
	{
		// This is the vector rotated a quarter turn anticlockwise: (1,0) becomes (0,1). The length
		// is kept.
		return new Vec(-y, x);
	}
	// normalises vector
	public void Normalise()
	{
		// For example, (3,4) has length 5 and becomes (0.6, 0.8). For the zero vector the scaling
		// is infinity, and 0 times infinity leaves both components NaN.
		double scaling = 1.0/Length();
		x = x*scaling;
		y = y*scaling;
	}
	
	
};



// A sensed robot
public class SensedRobot
{
	// robot identifier
	public int m_RobotID;
	public Vec m_Position;
	public double m_Orientation;

	public SensedRobot()
	{
	}
};



// A sensed munition
public class SensedMunition
{
	// munition identifier
	public int m_MunitionID;
	public Vec m_Position;

	public SensedMunition()
	{
	}
};

public partial class Controller
{
	// pointer to the native controller struct
	private unsafe Controller_t * m_Controller;

	public unsafe Controller()
	{
		// The memory comes from @new and must go back through Module.delete. It is freed here only
		// if ControllerConstruct throws; otherwise the instance owns it until Dispose. A null from
		// @new leaves m_Controller null without running the native constructor.
		Controller_t * memory = (Controller_t *)Module.@new((uint)sizeof(Controller_t));
		bool constructed = false;
		Controller_t * controller;
		try
		{
			controller = memory != null ? Module.ControllerConstruct(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module.delete(memory);
			}
		}
		m_Controller = controller;
	}

	public void Dispose()
	{
		Dispose(true);
		// Dispose(true) has already freed the native controller, so finalization is suppressed.
		GC.SuppressFinalize(this);
	}
}
}
