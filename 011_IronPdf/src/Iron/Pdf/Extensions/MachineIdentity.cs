/*
 * Produces identifiers for the current machine and for the application assembly that calls into
 * this library. GetDeviceId chains DeviceId.fse calls over machine name, OS version and user name,
 * and yields empty text if any of them throws. The calling assembly is found once by walking the
 * stack and cached in a static field under a lock. It is then described by name, public key token
 * and GUID attribute, and that description is hashed into a Guid-based string.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Iron.Pdf.Extensions
{
	internal static class MachineIdentity
	{
		/// <summary>
		/// A null value means no search has run yet or no frame qualified, so a failed search is
		/// retried on later calls.
		/// </summary>
		private static Assembly callingAssembly = null;

		private static readonly object syncRoot = new object();

		public static string GetDeviceId()
		{
			try
			{
				return DeviceId.fse.AddUserName(DeviceId.fse.AddOsVersion(DeviceId.fse.AddMachineName(new DeviceId.fsd()))).ToString();
			}
			catch
			{
			}
			return "";
		}

		public static string GetHardwareId()
		{
			easiit easiit2 = new easiit();
			return easiit2.ToString();
		}

		public static string GetCallingAssemblyId()
		{
			// The fast path reads the cache without locking. The lock and the re-check below let
			// only one thread walk the stack, and the others reuse its result.
			if (callingAssembly != null)
			{
				return HashAssemblyName(DescribeAssembly(callingAssembly));
			}
			lock (syncRoot)
			{
				if (callingAssembly == null)
				{
					callingAssembly = FindCallingAssembly();
				}
			}
			if (callingAssembly != null)
			{
				return HashAssemblyName(DescribeAssembly(callingAssembly));
			}
			return "";
		}

		public static void EnsureCallingAssemblyId()
		{
			if (callingAssembly == null)
			{
				GetCallingAssemblyId();
			}
		}

		private static string DescribeAssembly(Assembly assemblyOfMe)
		{
			AssemblyName name = assemblyOfMe.GetName();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(name.Name);
			byte[] publicKeyToken = name.GetPublicKeyToken();
			if (publicKeyToken != null && publicKeyToken.Length != 0)
			{
				stringBuilder.Append(easill.ncmkjm(149414));
				// BitConverter.ToString renders the token as hex pairs, and Replace strips one
				// literal string from that text.
				stringBuilder.Append(BitConverter.ToString(publicKeyToken).Replace(easill.ncmkjm(149412), ""));
			}
			GuidAttribute guidAttribute = (GuidAttribute)assemblyOfMe.GetCustomAttribute(typeof(GuidAttribute));
			if (guidAttribute != null)
			{
				stringBuilder.Append(easill.ncmkjm(149414));
				stringBuilder.Append(guidAttribute.Value);
			}
			return stringBuilder.ToString();
		}

		private static string HashAssemblyName(string assemblyName)
		{
			Md5Digest digest = new Md5Digest();
			byte[] input = digest.ComputeHash(Encoding.UTF8.GetBytes(assemblyName));
			// new Guid(byte[]) needs exactly 16 bytes, so ComputeHash must return that length or
			// this line throws ArgumentException.
			Guid guid = new Guid(input);
			return string.Format(easill.ncmkjm(149434), guid, assemblyName.Contains(easill.ncmkjm(149425)) ? easill.ncmkjm(149428) : "");
		}

		private static Assembly FindCallingAssembly()
		{
			System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
			// Returns the first frame whose declaring type lives outside this library's assembly
			// and whose assembly names match none of the listed exclusions. Frames without a
			// declaring type are skipped.
			for (int i = easilm.ncmkjp(1); i < stackTrace.FrameCount; i += easilm.ncmkjp(0))
			{
				System.Diagnostics.StackFrame frame = stackTrace.GetFrame(i);
				MethodBase method = frame.GetMethod();
				Type declaringType = method.DeclaringType;
				if (declaringType != null)
				{
					Assembly assembly = declaringType.Assembly;
					string text = assembly.GetName().Name;
					string fullName = assembly.FullName ?? "";
					if (!(assembly == typeof(easihs).Assembly) && !fullName.StartsWith(easill.ncmkjm(149385)) && !(text == easill.ncmkjm(149377)) && !text.StartsWith(easill.ncmkjm(149355)) && !text.StartsWith(easill.ncmkjm(149347)) && !text.StartsWith(easill.ncmkjm(149371)) && !text.StartsWith(easill.ncmkjm(149367)) && !text.StartsWith(easill.ncmkjm(149326)) && !text.StartsWith(easill.ncmkjm(149319)) && !text.StartsWith(easill.ncmkjm(149328)) && !text.StartsWith(easill.ncmkjm(149288)) && !text.StartsWith(easill.ncmkjm(149286)) && !text.StartsWith(easill.ncmkjm(149311)))
					{
						return assembly;
					}
				}
			}
			return null;
		}
	}
}
