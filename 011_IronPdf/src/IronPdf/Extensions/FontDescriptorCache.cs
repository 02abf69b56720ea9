/*
 * Caches font descriptors in one lazily created instance, keyed by strings that ggagmw.khbvis
 * derives from a family name and style, a bare name, or a ggagpx font. Each public overload looks
 * up its key and builds and stores a descriptor only on a miss. This happens between a
 * ggagmi.dswony call and a ggagmi.dswooa call, and the second runs in a finally block. The
 * family-and-style overload builds a ggagpx and hands it to GetOrCreateDescriptorFor, then also
 * stores the result under its own key.
 */
using ValueTable = IronPdf.Extensions.ggafrr;
using StringTable = IronPdf.Extensions.ggaepq;
namespace IronPdf.Extensions
{
	internal sealed class FontDescriptorCache
	{
		private static volatile FontDescriptorCache instance;

		private readonly System.Collections.Generic.Dictionary<string, ggagmw> descriptors;

		private FontDescriptorCache()
			=> descriptors = new System.Collections.Generic.Dictionary<string, ggagmw>();

		private static ggagnb CreateDescriptor(string key, string name, byte[] data)
			=> new ggagnb(key, name, data);

		/// <summary>
		/// The unguarded null test skips the paired calls once the instance exists; the second test
		/// inside them stops two callers that both saw null from each creating an instance.
		/// </summary>
		private static FontDescriptorCache Singleton
		{
			get
			{
				if (instance == null)
				{
					try
					{
						ggagmi.dswony();
						if (instance == null) instance = new FontDescriptorCache();
					}
					finally
					{
						ggagmi.dswooa();
					}
				}

				return instance;
			}
		}

		public static ggagmw GetOrCreateDescriptor(string familyName, ggagom style)
		{

			if (string.IsNullOrEmpty(familyName))
				throw new System.ArgumentNullException(StringTable.aibjvo(431704));

			string key = ggagmw.khbvis(familyName, style);
			try
			{
				ggagmi.dswony();
				if (!Singleton.descriptors.TryGetValue(key, out var descriptor))
				{
					var fileResource = new ggagpx(familyName, ValueTable.ayer(82), style);
					descriptor = GetOrCreateDescriptorFor(fileResource);
					// GetOrCreateDescriptorFor has already stored the descriptor under the key
					// derived from the font; when that key equals this one, a second Add would
					// throw, so this check guards it.
					if (!Singleton.descriptors.ContainsKey(key))
						Singleton.descriptors.Add(key, descriptor);
				}

				return descriptor;
			}
			finally
			{
				ggagmi.dswooa();
			}
		}

		public static ggagmw GetOrCreateDescriptor(string name, byte[] data)
		{
			string key = ggagmw.khbvis(name);
			try
			{
				ggagmi.dswony();
				if (!Singleton.descriptors.TryGetValue(key, out var descriptor))
				{
					descriptor = CreateDescriptor(key, name, data);
					Singleton.descriptors.Add(key, descriptor);
				}

				return descriptor;
			}
			finally
			{
				ggagmi.dswooa();
			}
		}

		public static ggagmw GetOrCreateDescriptorFor(ggagpx font)
		{
			if (font == null)
				throw new System.ArgumentNullException(StringTable.aibjvo(431657));

			string key = ggagmw.khbvis(font);
			try
			{
				ggagmi.dswony();
				if (!Singleton.descriptors.TryGetValue(key, out var descriptor))
				{
					descriptor = new ggagnb(key, font);
					Singleton.descriptors.Add(key, descriptor);
				}

				return descriptor;
			}
			finally
			{
				ggagmi.dswooa();
			}
		}
	}
}
