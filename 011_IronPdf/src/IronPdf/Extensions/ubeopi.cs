/*
 * Builds a string-keyed lookup from a type's fields. Each field that carries exactly one ubeoot
 * attribute becomes a ubeoph, keyed by the field's own string value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal class ubeopi
	{
		public ubeopi(Type type)
		{
			this.entries = new Dictionary<string, ubeoph>();
			FieldInfo[] fields = type.GetFields((BindingFlags)ubepde.sqfaer(136));
			int index = ubepde.sqfaer(0);
			while (index < fields.Length)
			{
				FieldInfo fieldInfo = fields[index];
				object[] customAttributes = fieldInfo.GetCustomAttributes(typeof(ubeoot), ubepde.sqfaer(0) != 0);
				// Fields with no attribute, or with more than one, are skipped.
				if (customAttributes.Length == ubepde.sqfaer(1))
				{
					ubeoph entry = new ubeoph((ubeoot)customAttributes[ubepde.sqfaer(0)]);
					// GetValue is called with no instance, so these fields must be static and hold
					// strings, or the read or cast throws.
					entry.tvkqqc = (string)fieldInfo.GetValue(null);
					// Two fields with the same value share one key, so the later field replaces
					// the earlier entry; a null value throws here.
					this.entries[entry.tvkqqc] = entry;
				}
				index += ubepde.sqfaer(1);
			}
		}

		public ubeoph this[string key]
		{
			get
			{
				ubeoph result;
				// A missing key returns null instead of throwing.
				this.entries.TryGetValue(key, out result);
				return result;
			}
		}

		private readonly Dictionary<string, ubeoph> entries;
	}
}
