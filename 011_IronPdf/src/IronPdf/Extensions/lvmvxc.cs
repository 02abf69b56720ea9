/*
 * Looks up strings from the resources held in the assembly of lvmvxb, and builds messages from
 * them. Formatting is done either with String.Format or, when UsingResourceKeys reports true, by
 * joining the format and its arguments with a separator.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Runtime.CompilerServices;

	internal static class lvmvxc
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static readonly Type resourceType = typeof(lvmvxb);

		/// <summary>
		/// Created lazily without a lock; two threads may each create a manager, and the last one
		/// stored wins, which only costs an extra lookup object.
		/// </summary>
		private static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				global::System.Resources.ResourceManager temp = resourceMan;
				if (temp == null)
				{
					temp = new global::System.Resources.ResourceManager(ResourceType);
					resourceMan = temp;
				}
				return temp;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool UsingResourceKeys() => lvmxrj.dykfqh(0) != 0;

		/// <summary>
		/// A missing resource set leaves the result null. When a default is given and the lookup
		/// just returns the key unchanged, the default is used instead.
		/// </summary>
		internal static string pcjmcr(string resourceKey, string defaultString)
		{
			string resourceString = null;
			try
			{
				resourceString = ResourceManager.GetString(resourceKey);
			}
			catch (global::System.Resources.MissingManifestResourceException)
			{
			}

			if (defaultString != null && resourceKey.Equals(resourceString, (StringComparison)lvmxrj.dykfqh(8)))
				return defaultString;

			return resourceString;
		}

		/// <summary>
		/// A null argument array returns the format unchanged, so this overload never throws on
		/// missing arguments.
		/// </summary>
		internal static string pcjmcr(string format, params object[] args)
		{
			if (args == null)
				return format;

			if (UsingResourceKeys())
				return format + String.Join(lvmxri.dykfqh(402564), args);

			return String.Format(format, args);
		}

		/// <summary>
		/// The joined array has more slots than are filled, and String.Join writes the unused null
		/// slots as empty strings.
		/// </summary>
		internal static string pcjmcr(string format, object arg0)
		{
			if (UsingResourceKeys())
			{
				string separator = lvmxri.dykfqh(402561);
				object[] parts = new object[lvmxrj.dykfqh(7)];
				parts[lvmxrj.dykfqh(0)] = format;
				parts[lvmxrj.dykfqh(1)] = arg0;
				return String.Join(separator, parts);
			}

			return String.Format(format, arg0);
		}

		internal static string pcjmcr(string format, object arg0, object arg1)
		{
			if (UsingResourceKeys())
			{
				string separator = lvmxri.dykfqh(402562);
				object[] parts = new object[lvmxrj.dykfqh(18)];
				parts[lvmxrj.dykfqh(0)] = format;
				parts[lvmxrj.dykfqh(1)] = arg0;
				parts[lvmxrj.dykfqh(7)] = arg1;
				return String.Join(separator, parts);
			}

			return String.Format(format, arg0, arg1);
		}

		internal static string pcjmcr(string format, object arg0, object arg1, object arg2)
		{
			if (UsingResourceKeys())
			{
				string separator = lvmxri.dykfqh(402591);
				object[] parts = new object[lvmxrj.dykfqh(8)];
				parts[lvmxrj.dykfqh(0)] = format;
				parts[lvmxrj.dykfqh(1)] = arg0;
				parts[lvmxrj.dykfqh(7)] = arg1;
				parts[lvmxrj.dykfqh(18)] = arg2;
				return String.Join(separator, parts);
			}

			return String.Format(format, arg0, arg1, arg2);
		}

		/// <summary>
		///   Returns the type whose assembly holds the resources.
		/// </summary>
		internal static Type ResourceType => resourceType;

		/// <summary>
		///   Looks up a localized string.
		/// </summary>
		internal static string doarfp => pcjmcr(lvmxri.dykfqh(402584), (string)null);
	}
}
