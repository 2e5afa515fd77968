/*
 * Holds two static entry points, Initialize and Execute, whose bodies are empty.
 */
namespace App.Startup
{
	internal class Bootstrap
	{
		internal static void Initialize()
		{
		}

		internal static void Execute(string a)
		{
		}
	}
}
