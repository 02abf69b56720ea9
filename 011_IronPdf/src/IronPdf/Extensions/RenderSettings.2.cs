/*
 * Mutable render settings: two resolutions, a Mode, an optional Handler and Options, and a per-key
 * cache of lazily created values. rocknp builds a copy that runs each cached value through
 * ystrei() and each non-null Handler and Options through its own rocknp, while Apply passes the
 * whole object to Handler.majpqi.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class RenderSettings : ggahhy<RenderSettings>
	{
		internal RenderSettings()
		{
			items = new Dictionary<ggahxz, ggahhz>();
			// These assignments write the fields directly, so the setters' lower-limit test is not
			// applied to the starting values.
			horizontalResolution = ggakdd.ayer(183);
			verticalResolution = ggakdd.ayer(183);
			Mode = (ggahtx)ggakdd.aibjvo(1);
		}

		private RenderSettings(RenderSettings other)
		{
			items = new Dictionary<ggahxz, ggahhz>();
			HorizontalResolution = other.HorizontalResolution;
			VerticalResolution = other.VerticalResolution;
			Mode = other.Mode;
			using (Dictionary<ggahxz, ggahhz>.Enumerator enumerator = other.items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<ggahxz, ggahhz> entry = enumerator.Current;
					items.Add(entry.Key, entry.Value.ystrei());
				}
			}
			ggahxh handler = other.Handler;
			// A non-null Handler is replaced in the copy by its rocknp() result; null stays null,
			// and Options is handled the same way.
			Handler = ((handler == null) ? null : handler.rocknp());
			ggahva options = other.Options;
			Options = ((options == null) ? null : options.rocknp());
		}

		public double HorizontalResolution
		{
			get
			{
				return horizontalResolution;
			}
			set
			{
				// A value not greater than ggakdd.ayer(17) is silently ignored and the previous
				// resolution stays; no exception is raised.
				if (value > ggakdd.ayer(17))
				{
					horizontalResolution = value;
				}
			}
		}

		public double VerticalResolution
		{
			get
			{
				return verticalResolution;
			}
			set
			{
				if (value > ggakdd.ayer(17))
				{
					verticalResolution = value;
				}
			}
		}

		public ggahtx Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}

		public ggahxh Handler
		{
			get
			{
				return handler;
			}
			set
			{
				handler = value;
			}
		}

		public ggahva Options
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
			}
		}

		public TValue GetOrCreate<TValue>(ggahya<TValue> key) where TValue : class, ggahhz
		{
			// On a miss the key's ydddqm() creates the value, which is stored and returned again
			// on later calls with an equal key.
			if (!items.TryGetValue(key, out var value))
			{
				TValue result = key.ydddqm();
				items[key] = result;
				return result;
			}
			return (TValue)value;
		}

		public RenderSettings rocknp()
		{
			return new RenderSettings(this);
		}

		internal void Apply()
		{
			ggahxh currentHandler = Handler;
			// Without a Handler, Apply does nothing.
			if (currentHandler == null)
			{
				return;
			}
			currentHandler.majpqi(this);
		}

		private readonly Dictionary<ggahxz, ggahhz> items;

		private double horizontalResolution;

		private double verticalResolution;

		private ggahtx mode;

		private ggahxh handler;

		private ggahva options;

		public const double DefaultHorizontalResolution = 96d;

		public const double DefaultVerticalResolution = 96d;

		public const ggahtx DefaultMode = ggahtx.ibhwyx;
	}
}
