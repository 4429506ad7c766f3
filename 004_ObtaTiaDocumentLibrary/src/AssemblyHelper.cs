/*
 * Resolves two named assemblies on demand, picking an x86 or x64 subfolder of the application base
 * directory by process pointer size and falling back to the base directory itself.
 */
using System;
using System.IO;
using System.Reflection;
using ObtaTia.Base;

namespace ObtaTia.DocumentLibrary
{
	public static class AssemblyHelper
	{
		public static Assembly ResolveEventHandler(object sender, ResolveEventArgs args)
		{
			var asmName = new AssemblyName(args.Name).Name;
			// Any other name yields null, so this handler does not resolve it.
			if (asmName != "NativeLibrary"
				&& asmName != "FileAuditNative") return null;
			
			Assembly result;
			// IntPtr.Size is 4 in a 32-bit process and 8 otherwise, so 8 gives
			// Assemblies\x64\FileAuditNative.dll.
			var bitsLib = IntPtr.Size == 4 ? "x86" : "x64";
			var lf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assemblies\\" + bitsLib + "\\" + asmName + ".dll");
			if (!File.Exists(lf))
			{
				TraceLog.TraceWarning(lf + " assembly path does not exists");
				// The fallback path is not checked; a failed load is logged and rethrown.
				lf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, asmName + ".dll");
				TraceLog.TraceInformation("Trying to load " + asmName + " from " + lf + " new path");
			}
			try
			{
				result = Assembly.LoadFrom(lf);
				TraceLog.TraceInformation(asmName + " assembly successfuly loaded");
			}
			catch (Exception e)
			{
				TraceLog.TraceError("Failed to load " + asmName + " assembly from " + lf + " path");
				throw e;
			}
			return result;
		}
	}
}
