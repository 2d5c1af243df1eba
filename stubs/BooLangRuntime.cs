// Stand-in for Boo.Lang.Runtime: the scripts name the namespace in their using lines and call nothing
// of it, so it only has to exist.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
	}
}
