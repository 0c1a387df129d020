// Replacement for bririlin.unity types that SubForm only holds in fields: nothing is called on them.
namespace bririlin.unity.m3d4
{
	public class Vector3D
	{
	}
}

namespace bririlin.unity.m3d4.util3d
{
	public class FastVector
	{
	}
}

namespace bririlin.unity.graphics
{
	public class Offscreen
	{
	}
}
