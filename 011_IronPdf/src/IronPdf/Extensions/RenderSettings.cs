/*
 * Mutable rendering settings: horizontal and vertical DPI, a mode, an optional processor and
 * settings object, and a per-key extension store filled on demand; yykgeb builds a copy through
 * the private constructor, and Apply hands the whole object to the processor.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions;
internal sealed class RenderSettings : oqlibj<RenderSettings> {
	public const double DefaultDpiX = 96.0;

	public const double DefaultDpiY = 96.0;

	public const oqlini DefaultMode = oqlini.ohtpxz;

	private readonly Dictionary<oqlirk, oqlibk> extensions = new Dictionary<oqlirk, oqlibk>();

	private double dpiX = oqlkwl.axbi(183);

	private double dpiY = oqlkwl.axbi(183);

	private oqlini mode;

	private oqliqs processor;

	private oqliol settings;
	public double DpiX
	{
		get {
			return dpiX;
		}
		set {
			// Values at or below the oqlkwl.axbi(17) threshold are ignored, leaving the previous
			// DPI in place.
			if (value > oqlkwl.axbi(17)) {
				dpiX = value;
			}
		}
	}

	public double DpiY
	{
		get {
			return dpiY;
		}
		set {
			if (value > oqlkwl.axbi(17)) {
				dpiY = value;
			}
		}
	}

	public oqlini Mode
	{
		get {
			return mode;
		}
		set {
			mode = value;
		}
	}

	public oqliqs Processor
	{
		get {
			return processor;
		}
		set {
			processor = value;
		}
	}

	public oqliol Settings
	{
		get {
			return settings;
		}
		set {
			settings = value;
		}
	}

	internal RenderSettings() {
		mode = oqlini.ohtpxz;
	}

	private RenderSettings(RenderSettings source){
		// Going through the setters applies the same threshold check to the copied values.
		DpiX = source.DpiX;
		DpiY = source.DpiY;
        mode = source.mode;
        foreach (KeyValuePair<oqlirk, oqlibk> item in source.extensions) extensions.Add(item.Key, item.Value.sajtpt());
		// Processor and settings are copied through their own yykgeb; null stays null.
		processor = ((source.Processor != null) ? source.Processor.yykgeb() : null);
		settings = ((source.Settings != null) ? source.Settings.yykgeb() : null);
	}

	public T GetOrCreate<T>(oqlirl<T> key) where T : class, oqlibk {
		oqlibk val;
		bool flag = extensions.TryGetValue(key, out val);
		while (flag) return (T)val;
		val = key.uaxxck();
		extensions[key] = val;
		return (T)val;
	}

	public RenderSettings yykgeb() {
		return new RenderSettings(this);
	}

	internal void Apply() {
		// Without a processor Apply does nothing.
		if (Processor != null) {
			Processor.daucav(this);
		}
	}
}
