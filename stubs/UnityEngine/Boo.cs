// Engine stand-in (not Unity): the two UnityScript runtime helpers that the converted scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, object rhs) { return string.Concat(lhs, rhs); }
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(System.Array array) { return array.Length; }
	}
}
