/*
 * Turns metadata tokens into runtime type and field handles, resolved against the first module of
 * this class's assembly.
 */
namespace App.Metadata
{
	internal class MetadataHandleResolver
	{
		internal static System.ModuleHandle ModuleHandle;
		internal static System.RuntimeTypeHandle GetTypeHandle(int token)
		{
			return ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		internal static System.RuntimeFieldHandle GetFieldHandle(int token)
		{
			return ModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		static MetadataHandleResolver()
		{
			// Runs before any lookup, so both methods resolve tokens in this one module.
			ModuleHandle = typeof(MetadataHandleResolver).Assembly.GetModules()[0].ModuleHandle;
		}
	}
}
