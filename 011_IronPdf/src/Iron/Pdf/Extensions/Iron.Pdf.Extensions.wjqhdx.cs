/*
 * Produces identification strings for the current environment. One is a device identifier built
 * from the machine name, OS version and user name. One is a fingerprint from wjqhfc. The third
 * identifies the first assembly on the call stack outside this library. The device and assembly
 * identifiers return an empty string instead of failing. The assembly identifier hashes a key made
 * from the assembly's name, public key token and GUID attribute with wjqheb.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Iron.Pdf.Extensions {
	internal static class wjqhdx
	{
		public static string wloxqv()
		{
			string result;
			try
			{
				// Any exception while collecting machine details yields an empty string rather
				// than propagating.
				result = DeviceId.fnk.AddUserName(DeviceId.fnk.AddOsVersion(DeviceId.fnk.AddMachineName(new DeviceId.fnj()))).ToString();
			}
			catch
			{
				return "";
			}
			return result;
		}

		public static string wloxqw()
		{
			wjqhfc fingerprint = new wjqhfc();
			return fingerprint.ToString();
		}

		public static string wloxqx()
		{
			Assembly assembly = FindCallingAssembly();
			if (assembly != null)
			{
				return ToAssemblyId(BuildAssemblyKey(assembly));
			}
			return "";
		}

		private static string BuildAssemblyKey(Assembly assembly)
		{
			AssemblyName name = assembly.GetName();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(name.Name);
			byte[] publicKeyToken = name.GetPublicKeyToken();
			// Assemblies without a token skip this part, so their key is the name plus the GUID
			// when one is present.
			if (publicKeyToken != null && publicKeyToken.Length != 0)
			{
				stringBuilder.Append(wjqhfv.bodsvl(139829));
				// Token bytes become hex text through BitConverter, with the looked-up substring
				// removed from that text.
				stringBuilder.Append(BitConverter.ToString(publicKeyToken).Replace(wjqhfv.bodsvl(139826), ""));
			}
			GuidAttribute customAttribute = assembly.GetCustomAttribute<GuidAttribute>();
			if (customAttribute != null)
			{
				stringBuilder.Append(wjqhfv.bodsvl(139829));
				stringBuilder.Append(customAttribute.Value);
			}
			return stringBuilder.ToString();
		}

		private static string ToAssemblyId(string key)
		{
			wjqheb hasher = new wjqheb();
			byte[] hash = hasher.qfjnst(Encoding.UTF8.GetBytes(key));
			// Guid's byte-array constructor accepts exactly 16 bytes, so the digest from wjqheb
			// must have that length.
			Guid guid = new Guid(hash);
			// The format receives the Guid and an extra piece that is empty unless the key
			// contains a given substring.
			return string.Format(wjqhfv.bodsvl(139836), guid, key.Contains(wjqhfv.bodsvl(139859)) ? wjqhfv.bodsvl(139850) : "");
		}

		private static Assembly FindCallingAssembly()
		{
			StackTrace stackTrace = new StackTrace();
			// Walks frames from innermost outward and returns the first declaring type's assembly
			// that is neither this library's nor one whose full name has the excluded prefix;
			// frames without a declaring type are skipped, and null means none qualified.
			for (int i = wjqhfw.bodsvo(1); i < stackTrace.FrameCount; i += wjqhfw.bodsvo(0))
			{
				StackFrame frame = stackTrace.GetFrame(i);
				MethodBase method = frame.GetMethod();
				Type declaringType = method.DeclaringType;
				if (declaringType != null && 
					declaringType.Assembly != typeof(wjqhee).Assembly &&
					!declaringType.Assembly.FullName.StartsWith(wjqhfv.bodsvl(140182)))
				{
					return declaringType.Assembly;
				}
			}
			return null;
		}
	}
}
