/*
 * Provides a static Initialize hook whose body is empty, so calling it has no effect.
 */
namespace StartupSupport
{
	internal class StartupHook
	{
		private static bool initialized;

		internal static void Initialize()
		{
		}
	}
}
