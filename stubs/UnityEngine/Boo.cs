// Stand-in for the Boo runtime helper that firstscreenbuttonlistner calls (no package serves
// Boo.Lang): the '+' of a string and any value.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
