namespace Iron.Pdf.Extensions
{
	using System.Linq;
	using System.Reflection;

	internal static class CopyrightMemoReader
	{
		internal static string GetCopyrightMemo()
		{
			return GetStaticFieldValue("Bidi", "MemoCopyright");
		}

		private static string GetStaticFieldValue(string className, string property)
		{
			try
			{
				// Dynamic assemblies are skipped, and the first type whose short name matches
				// wins, whatever its namespace.
				var type = System.AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name.Equals(className));
				if (type == null)
				{
					return DefaultMemo;
				}

				var field = type.GetField(property);
				if (field == null)
				{
					return DefaultMemo;
				}

				return (string)field.GetValue(null);
			}
			catch
			{
			}

			return DefaultMemo;
		}

		internal static string DefaultMemo = "OYvVPWFKGqtBnujLgkmz3+t7muI=";
	}
}
