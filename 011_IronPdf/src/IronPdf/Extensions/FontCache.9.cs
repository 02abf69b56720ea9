/*
 * Keeps one process-wide registry of fonts, indexed by case-insensitive name and by numeric Id,
 * and created lazily on first use. Every access holds GlobalLock; Register re-enters it through
 * TryGet and Instance, so the lock must let one thread enter repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontCache
	{
		private static volatile FontCache instance;

		private readonly Dictionary<string, FontData> fontsByName;

		private readonly Dictionary<ulong, FontData> fontsById;

		private string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, ubepdf.movqyv("", 63389), fontsByName.Count);
			}
		}

		private static FontCache Instance
		{
			get
			{
				// The unlocked check skips locking once the instance exists; the second check
				// stops two threads from each creating one.
				if (instance == null)
				{
					try
					{
						GlobalLock.Enter();
						if (instance == null)
						{
							instance = new FontCache();
						}
					}
					finally
					{
						GlobalLock.Exit();
					}
				}
				return instance;
			}
		}

		private FontCache()
		{
			fontsByName = new Dictionary<string, FontData>(StringComparer.OrdinalIgnoreCase);
			fontsById = new Dictionary<ulong, FontData>();
		}

		public static FontData Register(FontData font)
		{
			try
			{
				GlobalLock.Enter();
				FontData result;
				// A name already present in any letter case returns the stored font if the Ids
				// match, else throws: after Arial with Id 5, ARIAL with Id 5 returns that first
				// object and ARIAL with Id 7 throws.
				if (TryGet(font.Name, out var existing))
				{
					if (existing.Id != font.Id)
					{
						throw new InvalidOperationException(ubepdf.movqyv("", 61868));
					}
					result = existing;
				}
				else
				{
					Instance.fontsByName.Add(font.Name, font);
					Instance.fontsById.Add(font.Id, font);
					result = font;
				}
				return result;
			}
			finally
			{
				GlobalLock.Exit();
			}
		}

		public static bool TryGet(string name, out FontData font)
		{
			try
			{
				GlobalLock.Enter();
				return Instance.fontsByName.TryGetValue(name, out font);
			}
			finally
			{
				GlobalLock.Exit();
			}
		}

		public static bool TryGet(ulong id, out FontData font)
		{
			try
			{
				GlobalLock.Enter();
				return Instance.fontsById.TryGetValue(id, out font);
			}
			finally
			{
				GlobalLock.Exit();
			}
		}
	}
}
