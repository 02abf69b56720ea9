/*
 * Keeps one shared dictionary of font objects, keyed by a string derived from each request, so
 * repeated requests return the same instance. Each GetFont overload computes its key first. It
 * then runs the lookup and any insert between jbzais.fetboj and jbzais.fetbol, the latter in a
 * finally block. The family-and-style overload delegates creation to the descriptor overload.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;

	internal sealed class FontCache
	{
		/// <summary>
		/// Created lazily by Instance; volatile so each null check reads the latest written
		/// reference.
		/// </summary>
		private static volatile FontCache instance;
		private readonly Dictionary<string, jbzacp> fonts;

		private FontCache()
		{
			fonts = new Dictionary<string, jbzacp>();
		}

		private static jbzacu CreateFont(string key, string name, byte[] data)
		{
			return new jbzacu(key, name, data);
		}

		private static FontCache Instance
		{
			get
			{
				if (instance == null)
				{
					try
					{
						jbzais.fetboj();
						// Checked again because the first check ran before fetboj.
						if (instance == null)
						{
							instance = new FontCache();
						}
					}
					finally
					{
						jbzais.fetbol();
					}
				}
				return instance;
			}
		}

		public static jbzacp GetFont(string familyName, jbzaem style)
		{
			if (string.IsNullOrEmpty(familyName))
			{
				throw new System.ArgumentNullException(jbzaiz.upnwfu("", 60944));
			}
			string key = jbzacp.tpjhry(familyName, style);
			try
			{
				jbzais.fetboj();
				jbzacp font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					jbzacp created = GetFont(new jbzafw(familyName, jbzaiw.yyt(83), style));
					font = created;
					// The nested GetFont call has already stored the font under its descriptor
					// key; when that key equals this one, a plain Add would throw on the
					// duplicate.
					if (!Instance.fonts.ContainsKey(key))
					{
						Instance.fonts.Add(key, font);
					}
				}
				return font;
			}
			finally
			{
				jbzais.fetbol();
			}
		}

		public static jbzacp GetFont(string name, byte[] data)
		{
			string key = jbzacp.tpjhrx(name);
			try
			{
				jbzais.fetboj();
				jbzacp font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					// The data is used only for a new key, so a later call with the same name
					// returns the first font and ignores its bytes.
					font = CreateFont(key, name, data);
					Instance.fonts.Add(key, font);
				}
				return font;
			}
			finally
			{
				jbzais.fetbol();
			}
		}

		public static jbzacp GetFont(jbzafw descriptor)
		{
			if (descriptor == null)
			{
				throw new System.ArgumentNullException(jbzaiz.upnwfu("", 60063));
			}
			string key = jbzacp.tpjhrw(descriptor);
			try
			{
				jbzais.fetboj();
				jbzacp font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					font = new jbzacu(key, descriptor);
					Instance.fonts.Add(key, font);
				}
				return font;
			}
			finally
			{
				jbzais.fetbol();
			}
		}
	}
}
