/*
 * Keeps one process-wide registry of nexasv tables, indexed both by tag text (case-insensitive)
 * and by numeric TagID. The singleton is created lazily. The instance getter, Register and both
 * TryGet overloads run their work between nexays.whxyqc and nexays.whxyqe in try/finally, so
 * whxyqe runs even when a lookup or insert throws. Register checks the string index first and adds
 * to both indexes only for a new tag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class nexasw
    {
        private nexasw() { }

		/// <summary>
		/// Both maps hold the same nexasv objects, so a table can be found by its tag text or by
		/// its TagID.
		/// </summary>
		Dictionary<string, nexasv> tagStringtsOTables = new Dictionary<string, nexasv>(StringComparer.OrdinalIgnoreCase);
		Dictionary<ulong, nexasv> tagsToTables = new Dictionary<ulong, nexasv>();

		string DebuggerDisplay
		{
			get { return string.Format(CultureInfo.InvariantCulture, "Tables:{0}", tagStringtsOTables.Count); }
		}

		static volatile nexasw _instance;
		static nexasw Instance
		{
			get
			{
				if (_instance == null)
				{
					try
					{
						nexays.whxyqc();
                        // Checked again after whxyqc because another caller may have built the
                        // instance after the first, unbracketed check; volatile makes that first
                        // check see the stored reference.
                        if (_instance == null)
						    _instance = new nexasw();
					}
					finally
					{
						nexays.whxyqe();
					}
				}

				return _instance;
			}
		}

		internal static string Debug()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("");
			sb.Append("");
			string[] keys = null;
			Dictionary<string, nexasv>.KeyCollection keyColl = Instance.tagStringtsOTables.Keys;
			keys = new string[keyColl.Count];
			keyColl.CopyTo(keys, 0);
			// Sorting makes the rows come out in the same order whatever the dictionary order is.
			Array.Sort(keys, StringComparer.OrdinalIgnoreCase);  // make them in order.
			int i = 0;
			for (; i < keys.Length; i++)
			{
				string tag = keys[i];
				sb.Append("<td>");
				sb.Append(tag);
				sb.Append("</td><td>");
				sb.Append(Instance.tagStringtsOTables[tag].lytbck);
				sb.Append("</tr>");
			}

			sb.Append("</tr>");
			return sb.ToString();
		}

		public static nexasv Register(nexasv tab)
		{
			try
			{
				nexays.whxyqc();
				nexasv tableOnRecord;
				// A tag already on record with the same TagID returns the stored object, so
				// registering again changes nothing; the same tag with a different TagID throws.
				if (TryGet(tab.tag, out tableOnRecord))
				{
					if (tab.TagID != tableOnRecord.TagID)
						throw new InvalidOperationException("Trying to add same tag twice with different offsets. Not good.");
	                return tableOnRecord;  // Nothing to do, we already have it.
	            }
				else
					Instance.tagStringtsOTables.Add(tab.tag, tab);

				// Reached only for a new tag; Dictionary.Add throws ArgumentException if another
				// table already holds this TagID.
				Instance.tagsToTables.Add(tab.TagID, tab);

				return tab;
			}
			finally
			{
				nexays.whxyqe();
			}
		}

		public static bool TryGet(string tag, out nexasv tab)
		{
			try
			{
				nexays.whxyqc();
				return Instance.tagStringtsOTables.TryGetValue(tag, out tab);
			}
			finally
			{
				nexays.whxyqe();
			}
		}

		public static bool TryGet(ulong tag, out nexasv tab)
		{
			try
			{
				nexays.whxyqc();
				return Instance.tagsToTables.TryGetValue(tag, out tab);
			}
			finally
			{
				nexays.whxyqe();
			}
		}
	}
}
