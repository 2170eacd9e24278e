// Stand-in for the UnityScript runtime library's namespace, which two of the game's files import
// and take nothing from by name.
namespace UnityScript.Lang
{
	public static class Extensions
	{
	}
}
