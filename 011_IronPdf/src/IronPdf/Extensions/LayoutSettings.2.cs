/*
 * Bundles three section settings objects with a text value, an options value and an enabled flag,
 * and creates default instances of the three sections on construction. It has the same members as
 * ExtendedLayoutSettings except Content.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
namespace IronPdf.Extensions
{
	internal sealed class LayoutSettings
	{
		private HtmlResourceLoadingSettings firstSection;
		public HtmlResourceLoadingSettings FirstSection
		{
			get
			{
				return firstSection;
			}
			set
			{
				firstSection = value;
			}
		}
		private WeatherDisplaySettings secondSection;
		public WeatherDisplaySettings SecondSection
		{
			get
			{
				return secondSection;
			}
			set
			{
				secondSection = value;
			}
		}
		private UnitExpansionSettings thirdSection;
		public UnitExpansionSettings ThirdSection
		{
			get
			{
				return thirdSection;
			}
			set
			{
				thirdSection = value;
			}
		}
		private string text;
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}
		private ywnecv options;
		public ywnecv Options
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
		private bool isEnabled;
		public bool IsEnabled
		{
			get
			{
				return isEnabled;
			}
			set
			{
				isEnabled = value;
			}
		}
		/// <summary>
		/// Text and Options stay null and IsEnabled stays false until a caller assigns them.
		/// </summary>
		public LayoutSettings()
		{
			FirstSection = new HtmlResourceLoadingSettings();
			ThirdSection = new UnitExpansionSettings();
			SecondSection = new WeatherDisplaySettings();
		}
	}
}
