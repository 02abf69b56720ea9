/*
 * Keeps three process-wide tables: descriptors by alias or key, fonts by numeric id, and fonts by
 * name, with both string tables ignoring case. Register stores a font under its id and name,
 * creating an ofotun id when fepiic is null. If the id is already known, Register returns the
 * stored instance instead. GetDescriptor resolves a family and style to a descriptor. It tries the
 * cache first, then a provider whose answer is cached and whose font is loaded by family name, and
 * falls back to ofotue when there is no provider. Some paths wrap their work in
 * ofottu.sllyaw/sllyay inside try/finally, while others touch the tables directly.
 */
using IronPdf.Font;
using IronPdf.Graphics;
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class FontRegistry
	{
		private static readonly Dictionary<string, FontDescriptor> descriptors;
		private static readonly Dictionary<ulong, ofotwt> fontsById;
		private static readonly Dictionary<string, ofotwt> fontsByName;
		internal static void RegisterAlias(string alias, FontDescriptor descriptor)
		{
			FontDescriptor existing;
			// Both the alias and the descriptor's Key must be unregistered. Both checks run before
			// either Add, so a failed check leaves the table unchanged.
			if (FontRegistry.descriptors.TryGetValue(alias, out existing))
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(394599) + alias + ofoxdf.ryfcoj(394422));
			}
			if (FontRegistry.descriptors.TryGetValue(descriptor.Key, out existing))
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(394419) + descriptor.Key + ofoxdf.ryfcoj(394422));
			}
			FontRegistry.descriptors.Add(alias, descriptor);
			FontRegistry.descriptors.Add(descriptor.Key, descriptor);
		}
		internal static string DescribeContents()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(ofoxdf.ryfcoj(394463));
			stringBuilder.Append(ofoxdf.ryfcoj(394491));
			Dictionary<string, FontDescriptor>.KeyCollection keys = FontRegistry.descriptors.Keys;
			string[] array = new string[keys.Count];
			keys.CopyTo(array, ofoxdg.ryfcoj(0));
			// Sorting ignores case to match the dictionary comparer, so the dump order is stable
			// across runs.
			Array.Sort(array, StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < array.Length; i += ofoxdg.ryfcoj(1))
			{
				string text = array[i];
				StringBuilder stringBuilder2 = stringBuilder;
				// Unfilled slots stay null, which string.Concat treats as empty.
				string[] obj = new string[ofoxdg.ryfcoj(32)];
				obj[ofoxdg.ryfcoj(0)] = ofoxdf.ryfcoj(394281);
				obj[ofoxdg.ryfcoj(1)] = text;
				obj[ofoxdg.ryfcoj(7)] = ofoxdf.ryfcoj(394278);
				obj[ofoxdg.ryfcoj(18)] = FontRegistry.descriptors[text].DebuggerDisplay;
				obj[ofoxdg.ryfcoj(8)] = ofoxdf.ryfcoj(394275);
				stringBuilder2.Append(string.Concat(obj));
			}
			stringBuilder.Append(ofoxdf.ryfcoj(394275));
			stringBuilder.Append(ofoxdf.ryfcoj(394273));
			Dictionary<ulong, ofotwt>.KeyCollection keys2 = FontRegistry.fontsById.Keys;
			ulong[] ids = new ulong[keys2.Count];
			keys2.CopyTo(ids, ofoxdg.ryfcoj(0));
			Array.Sort(ids, (left, right) => left == right ? ofoxdg.ryfcoj(0) : (left <= right ? -1 : ofoxdg.ryfcoj(1)));
			for (int i = 0; i < ids.Length; i += ofoxdg.ryfcoj(1))
			{
				ulong id = ids[i];
				stringBuilder.Append(string.Format(ofoxdf.ryfcoj(394244), id, FontRegistry.fontsById[id].fepiic));
			}
			Dictionary<string, ofotwt>.KeyCollection keys3 = FontRegistry.fontsByName.Keys;
			array = new string[keys3.Count];
			keys3.CopyTo(array, ofoxdg.ryfcoj(0));
			Array.Sort(array, StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < array.Length; i += ofoxdg.ryfcoj(1))
			{
				string text2 = array[i];
				StringBuilder stringBuilder3 = stringBuilder;
				string[] obj2 = new string[ofoxdg.ryfcoj(32)];
				obj2[ofoxdg.ryfcoj(0)] = ofoxdf.ryfcoj(394281);
				obj2[ofoxdg.ryfcoj(1)] = text2;
				obj2[ofoxdg.ryfcoj(7)] = ofoxdf.ryfcoj(394278);
				obj2[ofoxdg.ryfcoj(18)] = FontRegistry.fontsByName[text2].fepiic;
				obj2[ofoxdg.ryfcoj(8)] = ofoxdf.ryfcoj(394275);
				stringBuilder3.Append(string.Concat(obj2));
			}
			stringBuilder.Append(ofoxdf.ryfcoj(394264));
			// Reports from three other components are appended after the registry's own tables.
			stringBuilder.Append(ofotvu.ksknsf());
			stringBuilder.Append(ofotuj.fymtcv());
			stringBuilder.Append(ofotuo.ccvqhn());
			return stringBuilder.ToString();
		}
		public static void AddName(string name, ofotwt font)
		{
			try
			{
				// The finally ensures sllyay runs even when Add throws ArgumentException on a
				// duplicate name.
				ofottu.sllyaw();
				FontRegistry.fontsByName.Add(name, font);
			}
			finally
			{
				ofottu.sllyay();
			}
		}
		public static ofotwt Register(ofotwt font)
		{
			try
			{
				ofottu.sllyaw();
				ofotwt existing;
				// A known id short-circuits the call: the stored font is returned and the argument
				// is not added under its name.
				if (FontRegistry.fontsById.TryGetValue(font.fepiic, out existing))
				{
					return existing;
				}
				if (font.fepiic == null)
				{
					font.fepiic = new ofotun(font);
				}
				FontRegistry.fontsById.Add(font.fepiic, font);
				// The font's fepiid must not already be a registered name, since Add throws on a
				// duplicate.
				FontRegistry.fontsByName.Add(font.fepiid, font);
				return font;
			}
			finally
			{
				ofottu.sllyay();
			}
		}
		/// <summary>
		/// Unlike the one-argument overload, this one makes no sllyaw/sllyay calls. The given name
		/// and fepiid must differ ignoring case, or the second Add throws.
		/// </summary>
		public static ofotwt Register(string name, ofotwt font)
		{
			ofotwt existing;
			if (FontRegistry.fontsById.TryGetValue(font.fepiic, out existing))
			{
				return existing;
			}
			ofotun id = font.fepiic;
			if (id == null)
			{
				id = new ofotun(font);
				font.fepiic = id;
			}
			FontRegistry.fontsByName.Add(name, font);
			FontRegistry.fontsByName.Add(font.fepiid, font);
			FontRegistry.fontsById.Add(font.fepiic, font);
			return font;
		}
		/// <summary>
		/// FindFont and GetFont behave identically and return null for an unknown name.
		/// </summary>
		public static ofotwt FindFont(string name)
		{
			ofotwt result;
			if (FontRegistry.fontsByName.TryGetValue(name, out result))
			{
				return result;
			}
			return null;
		}
		public static ofotwt GetFont(string name)
		{
			ofotwt result;
			if (FontRegistry.fontsByName.TryGetValue(name, out result))
			{
				return result;
			}
			return null;
		}
		public static FontDescriptor GetDescriptor(string familyName, FontStyleRequest style, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				// A null or empty key is replaced by one derived from the family and style by
				// ofotww.drppfk.
				key = ofotww.drppfk(familyName, style);
			}
			try
			{
				ofottu.sllyaw();
				FontDescriptor descriptor;
				if (FontRegistry.descriptors.TryGetValue(key, out descriptor))
				{
					return descriptor;
				}
				ofotud provider = ofotuc.nwgytm;
				if (provider != null)
				{
					descriptor = provider.xkuyfg(familyName, style.IsBold, style.IsItalic);
					// A null result or an ofotuf result is returned as is and never cached.
					if (descriptor != null && !(descriptor is ofotuf))
					{
						string descriptorKey = descriptor.Key;
						FontDescriptor known;
						if (FontRegistry.descriptors.TryGetValue(descriptorKey, out known))
						{
							// An equal descriptor already cached under its own Key is reused, so
							// the new request key maps to that shared instance. The key cannot
							// already be present, because the cache check above missed.
							descriptor = known;
							FontRegistry.descriptors.Add(key, descriptor);
						}
						else
						{
							// A new descriptor is cached under both the request key and its own
							// Key, so later lookups by either one hit the cache.
							FontRegistry.descriptors.Add(key, descriptor);
							FontRegistry.descriptors.Add(descriptorKey, descriptor);
							ofotwt font;
							if (!FontRegistry.fontsByName.TryGetValue(descriptor.FamilyName, out font))
							{
								ofotwt loaded = ofotwt.otacds(provider.xkuyff(descriptor.FamilyName));
								// The loaded font is stored under the family name only when that
								// name differs from its own fepiid, ignoring case.
								if (string.Compare(descriptor.FamilyName, loaded.fepiid, StringComparison.OrdinalIgnoreCase) != 0)
								{
									FontRegistry.fontsByName.Add(descriptor.FamilyName, loaded);
								}
							}
						}
					}
				}
				else
				{
					// Without a provider the result comes from ofotue.wnioji and is not cached
					// here.
					descriptor = ofotue.wnioji(familyName, style, key);
				}
				return descriptor;
			}
			finally
			{
				ofottu.sllyay();
			}
		}
		public static bool TryGetDescriptor(string key, out FontDescriptor descriptor)
		{
			return FontRegistry.descriptors.TryGetValue(key, out descriptor);
		}
		public static bool TryGetFont(ulong id, out ofotwt font)
		{
			return FontRegistry.fontsById.TryGetValue(id, out font);
		}
		public static bool TryGetFont(string name, out ofotwt font)
		{
			return FontRegistry.fontsByName.TryGetValue(name, out font);
		}
		public static bool HasFonts
		{
			get
			{
				// Counts only font names, so aliases and cached descriptors do not make this true.
				return FontRegistry.fontsByName.Count > ofoxdg.ryfcoj(0);
			}
		}
		static FontRegistry()
		{
			descriptors = new Dictionary<string, FontDescriptor>(StringComparer.OrdinalIgnoreCase);
			fontsById = new Dictionary<ulong, ofotwt>();
			// Names that differ only in case collide in both string tables.
			fontsByName = new Dictionary<string, ofotwt>(StringComparer.OrdinalIgnoreCase);
		}
	}
}
