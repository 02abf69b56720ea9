/*
 * Item of kind "URL" whose ynxudj checks the data string against a list of allowed values from
 * wxevjw settings before deferring to the base check.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class wxevmm : wxevmj
	{
		private string data;

		private string allowedSchemes;

		public override string Name
		{
			get
			{
				return "URL";
			}
		}

		public string pwxfrn
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"Data"
				});
				return this.data;
			}
			set
			{
				this.data = value;
			}
		}

		public string pwxfro
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"AllowedSchemes"
				});
				return this.allowedSchemes;
			}
			set
			{
				this.allowedSchemes = value;
			}
		}

		/// <summary>
		/// A missing context or missing wxevjw settings throws instead of returning a result.
		/// </summary>
		public override wxevmi ynxudj(wxevjt context, Type destinationType, object value)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			wxevjw settings = (wxevjw)context.xsakvp(typeof(wxevjw));
			if (settings == null)
			{
				throw new InvalidOperationException("Value of URL is unknown.");
			}
			IEnumerable<string> allowedHosts = settings.saormr;
			string text = this.data;
			// An empty data string or a null list skips the check and falls to the base rule.
			if (string.IsNullOrEmpty(text) || allowedHosts == null)
			{
				return base.ynxudj(context, destinationType, value);
			}
			string[] parts = text.Split(new char[]
			{
				'.',
				'@'
			});
			int index;
			for (index = 0; index < parts.Length; index++)
			{
				string part = parts[index];
				if (part == null)
				{
					continue;
				}
				part = part.Trim();
				bool found = false;
				using (IEnumerator<string> enumerator = allowedHosts.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (string.Equals(enumerator.Current, part, StringComparison.OrdinalIgnoreCase))
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					break;
				}
			}
			// Index reaches parts.Length only when no segment matched, which gives wrdbor.
			if (index == parts.Length)
			{
				return wxevmi.wrdbor;
			}
			return base.ynxudj(context, destinationType, value);
		}
	}
}
