/*
 * Holds unrelated helpers: case-insensitive text substitution from a fixed table of pairs, a
 * fallback loader for assemblies the runtime cannot find, conversions between strings and
 * big-endian UTF-16 bytes stored one byte per character, reading an enum member's Description
 * attribute, and a deployment folder whose path is built from versions, platform and bitness. The
 * only state is a per-thread flag in the resolver and per-instance paths and a deployed flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;
using IronPdf;
using IronPdf.Assets.Rendering.Windows;
using IronPdf.Extensions;
using IronPdf.ThreadSaftyManager;
namespace IronPdf.Extensions
{
	internal static class TextReplacer
	{
		/// <summary>
		/// Each pair runs on the previous pair's output, so text inserted by an earlier pair can be
		/// matched by a later one; two pairs share one replacement.
		/// </summary>
		internal static string ReplaceText(string text)
		{
			text = ReplaceText(text, nexayx.ecopfq("", 62046), nexayx.ecopfq("", 60447));
			text = ReplaceText(text, nexayx.ecopfq("", 58463), nexayx.ecopfq("", 62707));
			text = ReplaceText(text, nexayx.ecopfq("", 63202), nexayx.ecopfq("", 58584));
			text = ReplaceText(text, nexayx.ecopfq("", 62154), nexayx.ecopfq("", 63313));
			text = ReplaceText(text, nexayx.ecopfq("", 61929), nexayx.ecopfq("", 61258));
			text = ReplaceText(text, nexayx.ecopfq("", 58755), nexayx.ecopfq("", 61258));
			text = ReplaceText(text, nexayx.ecopfq("", 59512), nexayx.ecopfq("", 60850));
			text = ReplaceText(text, nexayx.ecopfq("", 61507), nexayx.ecopfq("", 60249));
			return text;
		}

		/// <summary>
		/// Null text gives null, and an empty oldValue matches nothing, so the text comes back
		/// unchanged. Matching is invariant-culture and ignores case. Each search resumes after the
		/// previous match, so inserted text is never rescanned and overlapping matches are skipped.
		/// </summary>
		internal static string ReplaceText(string text, string oldValue, string newValue)
		{
			if (text == null)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int start = nexayw.uugero(0);
			int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
			while (index != -1)
			{
				stringBuilder.Append(text.Substring(start, index - start));
				stringBuilder.Append(newValue);
				index += oldValue.Length;
				start = index;
				index = text.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
			}
			// Adds the tail after the last match, or the whole text when nothing matched.
			stringBuilder.Append(text.Substring(start));
			return stringBuilder.ToString();
		}
	}
	internal class AssemblyResolver
	{
		/// <summary>
		/// Each instance adds another handler to the current domain, and nothing here removes it.
		/// </summary>
		public AssemblyResolver()
		{
			AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
		}

		/// <summary>
		/// This guard is per thread, so only a nested resolve on the same thread is cut short.
		/// </summary>
		[ThreadStatic]
		private static bool resolving;

		public static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			// A resolve raised by the load below is answered with null so that load fails.
			if (resolving)
				return null;
			try
			{
				Assembly assembly;
				resolving = true;
				try
				{
					assembly = Assembly.Load(args.Name);
				}
				finally
				{
					// Clearing the flag in finally stops an exception from Load leaving this
					// thread's guard stuck on.
					resolving = false;
				}
				if (assembly == null)
				{
					// Turns a null result into an exception so the file-based fallback below runs.
					throw new NullReferenceException();
				}
				return assembly;
			}
			catch
			{
				// Splits the display name on a separator and loads a file named from one trimmed
				// piece, found in the directory of the assembly from Installation.eajnpe. LoadFrom
				// throws if that file is absent.
				string[] array = args.Name.Split((char)nexayw.uugero(44));
				return Assembly.LoadFrom(Path.GetDirectoryName(Installation.eajnpe().Location) + nexayx.ecopfq("", 59640) + array[nexayw.uugero(0)].Trim() + nexayx.ecopfq("", 62307));
			}
		}
	}
	internal static class UnicodeText
	{
		/// <summary>
		/// Encodes to big-endian UTF-16 and checks bytes at a fixed stride. The first checked byte
		/// above the threshold decides the result. Empty text gives the other result.
		/// </summary>
		internal static bool HasWideCharacters(string text)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
			for (int i = nexayw.uugero(0); i < bytes.Length; i += nexayw.uugero(5))
			{
				byte b = bytes[i];
				if (b > nexayw.uugero(0))
				{
					return nexayw.uugero(2) != 0;
				}
			}
			return nexayw.uugero(0) != 0;
		}

		/// <summary>
		/// Text without the marker prefix is returned unchanged. Otherwise each visited character
		/// is cast to a byte, keeping only its low byte. That byte is paired with a later
		/// character's byte, or a default past the end, and decoded as big-endian UTF-16.
		/// </summary>
		internal static string DecodeByteString(string text)
		{
			if (!text.StartsWith(nexayx.ecopfq("", 61444)))
			{
				return text;
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = nexayw.uugero(5); i < text.Length; i += nexayw.uugero(5))
			{
				byte b = (byte)text[i];
				byte b2 = (byte)nexayw.uugero(0);
				if (i + nexayw.uugero(2) < text.Length)
				{
					b2 = (byte)text[i + nexayw.uugero(2)];
				}
				byte[] bytes = new byte[2] { b, b2 };
				string @string = Encoding.BigEndianUnicode.GetString(bytes);
				stringBuilder.Append(@string);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Starts from a fixed prefix and appends bytes as characters. A partner byte is added only
		/// while its index is in range.
		/// </summary>
		internal static string EncodeByteString(string text)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
			string result = nexayx.ecopfq("", 59382);
			int num = nexayw.uugero(0);
			while (num < bytes.Length)
			{
				char c = (char)bytes[num];
				result += c.ToString();
				if (num + nexayw.uugero(2) < bytes.Length)
				{
					char c2 = (char)bytes[num + nexayw.uugero(2)];
					result += c2.ToString();
				}
				num += nexayw.uugero(5);
			}
			return result;
		}
	}
	internal static class EnumExtensions
	{
		/// <summary>
		/// Returns null when the value has no single named member, such as an undefined number or a
		/// flags combination, or when that member has no DescriptionAttribute.
		/// </summary>
		public static string GetDescription(this Enum value)
		{
			Type type = value.GetType();
			string name = Enum.GetName(type, value);
			if (name == null)
			{
				return null;
			}
			FieldInfo field = type.GetField(name);
			if (field == null)
			{
				return null;
			}
			if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute descriptionAttribute)
			{
				return descriptionAttribute.Description;
			}
			return null;
		}
	}
}
namespace IronPdf.ThreadSaftyManager
{
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class EvsaTia : IDeployment
	{
		private string tempPath;

		private readonly string deploymentRoot;

		/// <summary>
		/// Kept per instance, so another instance with the same root deploys again.
		/// </summary>
		private bool deployed;

		private readonly string path;

		public string DeploymentRoot
		{
			get
			{
				return deploymentRoot;
			}
		}

		public string Path
		{
			get
			{
				return path;
			}
		}

		public EvsaTia(string path)
		{
			deploymentRoot = path;
			// SmartPath also sets tempPath as a side effect.
			this.path = SmartPath(path);
		}

		private string SmartPath(string tempPath)
		{
			this.tempPath = System.IO.Path.Combine(tempPath, nexayx.ecopfq("", 63517));
			Version version = GetType().Assembly.GetName().Version;
			string assetsName = IronPdfResources.GetAssetsName();
			Version assetsVersion = IronPdfResources.GetAssetsVersion();
			string path4 = Environment.Is64BitProcess ? nexayx.ecopfq("", 61478) : nexayx.ecopfq("", 59505);
			string path3 = newwyv.uimkaf() ? nexayx.ecopfq("", 62797) : nexayx.ecopfq("", 62630);
			// Joins parts of both versions and the asset name, giving each combination its own
			// folder.
			string path2 = version.ToString(nexayw.uugero(20)) + nexayx.ecopfq("", 57407) + assetsName + nexayx.ecopfq("", 57407) + assetsVersion.ToString(nexayw.uugero(5));
			return System.IO.Path.Combine(this.tempPath, path2, path3, path4);
		}

		public void Deploy()
		{
			if (deployed)
			{
				return;
			}
			Directory.CreateDirectory(Path);
			newwyg.mypwbz(Directory.GetParent(Path).ToString(), nexayx.ecopfq("", 61708), nexayw.uugero(0) != 0);
			// Set only after both steps succeed, so an exception leaves the instance able to
			// retry.
			deployed = (nexayw.uugero(2) != 0);
		}

		public override string ToString()
		{
			return nexayx.ecopfq("", 60054) + DeploymentRoot + nexayx.ecopfq("", 57773) + Path;
		}
	}
}
