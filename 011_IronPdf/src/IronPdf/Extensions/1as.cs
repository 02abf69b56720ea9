/*
 * Three concrete rules built on ValidateRule. InfoRule only holds a key/value pair. ValueListRule
 * passes only when one of its listed values appears among the values that the context's
 * IValueProvider service supplies. MatchRule passes only when a ValueMatcher built from the
 * IMachineInfo service accepts its pattern. Every property getter except Name first reports the
 * read to the rule's listeners through ValidateProperties, passing the rule's Name and a
 * per-property string, while setters only store. Both Validate overrides run their own check
 * first, so a rule that fails it returns Failure without reaching the base date check.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Adds no Validate override, so validating an InfoRule is the base date check alone.
	/// </summary>
	internal sealed class InfoRule : ValidateRule
	{
		private string _key;
		private string _value;

		public override string Name
		{
			get { return StringCipher.Decrypt(StringPool.Get("", 61365), IntPool.Get(806)); }
		}

		public string Key
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 58875), IntPool.Get(807))); return _key; }
			set { _key = value; }
		}

		public string Value
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 58713), IntPool.Get(808))); return _value; }
			set { _value = value; }
		}
	}

	internal sealed class ValueListRule : ValidateRule
	{
		private string _values;
		private string _description;

		public override string Name
		{
			get { return StringCipher.Decrypt(StringPool.Get("", 62605), IntPool.Get(809)); }
		}

		public string Values
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 59544), IntPool.Get(810))); return _values; }
			set { _values = value; }
		}

		public string Description
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 58535), IntPool.Get(811))); return _description; }
			set { _description = value; }
		}

		public override ValidationResult Validate(ValidationContext validationContext, Type type, object defaultValue)
		{
			if (validationContext == null)
				throw new ArgumentNullException(StringCipher.Decrypt(StringPool.Get("", 62157), IntPool.Get(812)));
			// A context that offers no IValueProvider is treated as an error rather than a failed
			// validation.
			IValueProvider provider = (IValueProvider)validationContext.GetService(typeof(IValueProvider));
			if (provider == null)
				throw new InvalidOperationException(StringCipher.Decrypt(StringPool.Get("", 60483), IntPool.Get(813)));

			IEnumerable<string> values = provider.Values;
			// Reads the field rather than Values, so this check does not notify listeners.
			string allowed = _values;
			// An empty list, or a provider with no values, skips the list check entirely and goes
			// straight to the base check.
			if (!string.IsNullOrEmpty(allowed) && values != null)
			{
				// The list is split on two separator characters taken from the pool.
				string[] parts = allowed.Split((char)IntPool.Get(77), (char)IntPool.Get(49));
				int index;
				// index is declared outside the loop because its final value is the outcome. For
				// parts x and y with provider values {y}, x finds nothing, y matches, the loop
				// breaks at index 1, and 1 < 2 lets validation continue. With provider values {z},
				// index ends at 2, equal to parts.Length, and the rule fails.
				for (index = 0; index < parts.Length; index++)
				{
					bool found = false;
					string part = parts[index];
					if (part == null)
						continue;
					// Only the listed part is trimmed, so spaces around separators do not block a
					// match, but provider values are compared as given.
					part = part.Trim();
					foreach (string current in values)
					{
						if (string.Equals(current, part, (StringComparison)IntPool.Get(27)))
						{
							found = true;
							break;
						}
					}
					if (found)
						break;
				}
				if (index == parts.Length)
					return ValidationResult.Failure;
			}

			return base.Validate(validationContext, type, defaultValue);
		}
	}

	internal sealed class MatchRule : ValidateRule
	{
		private string _pattern;
		private byte[] _data;

		public override string Name
		{
			get { return StringCipher.Decrypt(StringPool.Get("", 59382), IntPool.Get(814)); }
		}

		public string Pattern
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 58884), IntPool.Get(815))); return _pattern; }
			set { _pattern = value; }
		}

		public byte[] Data
		{
			get { this.ValidateProperties(this.Name, StringCipher.Decrypt(StringPool.Get("", 58894), IntPool.Get(816))); return _data; }
			set { _data = value; }
		}

		public override ValidationResult Validate(ValidationContext validationContext, Type type, object defaultValue)
		{
			if (validationContext == null)
				throw new ArgumentNullException(StringCipher.Decrypt(StringPool.Get("", 61970), IntPool.Get(817)));
			// A missing IMachineInfo service throws instead of returning Failure.
			IMachineInfo machine = (IMachineInfo)validationContext.GetService(typeof(IMachineInfo));
			if (machine == null)
				throw new InvalidOperationException(StringCipher.Decrypt(StringPool.Get("", 58608), IntPool.Get(818)));

			ValueMatcher matcher = new ValueMatcher(machine);
			// Reads the pattern through the field, so listeners are not notified of this read.
			if (!matcher.IsMatch(_pattern))
				return ValidationResult.Failure;

			return base.Validate(validationContext, type, defaultValue);
		}
	}
}
