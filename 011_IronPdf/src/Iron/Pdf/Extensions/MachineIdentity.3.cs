/*
 * Produces identifier strings for the current device, the system, and the assembly that called
 * into this code. The calling-assembly path walks the stack for the first frame outside rsqcro's
 * assembly and a name-prefix filter. It builds a string from that assembly's name, public key
 * token and Guid attribute, then hashes it with Md5Hash into a Guid-based string.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System;

namespace Iron.Pdf.Extensions
{
	internal static class MachineIdentity
	{
		public static string GetDeviceId()
		{
			try
			{
				// Any exception while building the DeviceId is swallowed, so callers get an empty
				// string instead of an error.
				return DeviceId.foq.AddUserName(DeviceId.foq.AddOsVersion(DeviceId.foq.AddMachineName(new DeviceId.fop()))).ToString();
			}
			catch
			{
			}
			return "";
		}

		public static string GetSystemId()
		{
			return new rsqcso().ToString();
		}

		public static string GetCallingAssemblyId()
		{
			Assembly assembly = FindCallingAssembly();
			if (assembly != null)
			{
				return ToIdentityGuid(BuildAssemblyIdentity(assembly));
			}
			return "";
		}

		private static string BuildAssemblyIdentity(Assembly assembly)
		{
			AssemblyName name = assembly.GetName();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(name.Name);
			byte[] publicKeyToken = name.GetPublicKeyToken();
			if (publicKeyToken != null && publicKeyToken.Length != 0)
			{
				stringBuilder.Append(rsqcth.oykqsf(155047));
				// Token bytes are written as hex by BitConverter.ToString, with a fixed separator
				// removed.
				stringBuilder.Append(BitConverter.ToString(publicKeyToken).Replace(rsqcth.oykqsf(155042), ""));
			}
			GuidAttribute guidAttribute = (GuidAttribute)assembly.GetCustomAttribute(typeof(GuidAttribute));
			if (guidAttribute != null)
			{
				stringBuilder.Append(rsqcth.oykqsf(155047));
				stringBuilder.Append(guidAttribute.Value);
			}
			return stringBuilder.ToString();
		}

		private static string ToIdentityGuid(string identity)
		{
			byte[] bytes = new Md5Hash().ComputeHash(Encoding.UTF8.GetBytes(identity));
			// Guid(byte[]) requires exactly 16 bytes, so the digest length must stay that size or
			// this throws.
			Guid guid = new Guid(bytes);
			return string.Format(rsqcth.oykqsf(155051), guid, identity.Contains(rsqcth.oykqsf(154702)) ? rsqcth.oykqsf(154709) : "");
		}

		private static Assembly FindCallingAssembly()
		{
			StackTrace stackTrace = new StackTrace();
			// Frames are scanned from the innermost outward, so the first match is the nearest
			// qualifying caller; frames without a declaring type are passed over, and null results
			// become "" in GetCallingAssemblyId.
			for (int i = rsqcti.oykqsi(1); i < stackTrace.FrameCount; i += rsqcti.oykqsi(0))
			{
				StackFrame frame = stackTrace.GetFrame(i);
				MethodBase method = frame.GetMethod();
				Type declaringType = method.DeclaringType;
				if (declaringType != null && declaringType.Assembly != typeof(rsqcro).Assembly && !declaringType.Assembly.FullName.StartsWith(rsqcth.oykqsf(154722)))
				{
					return declaringType.Assembly;
				}
			}
			return null;
		}
	}
}
