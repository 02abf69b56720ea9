/*
 * Groups a ContentOptions with three section settings objects, a text value, an options value and
 * a flag. The constructor fills the four object properties with fresh defaults, leaving Text and
 * Options null and IsEnabled false. MapConstant is a separate static mapping from one integer to
 * another, and every offset and result in it is read from ywnjqh.llstbb at call time.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
	internal sealed class ExtendedLayoutSettings
	{
		private ContentOptions content;
		public ContentOptions Content
		{
			get
			{
				return content;
			}
			set
			{
				content = value;
			}
		}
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
		public ExtendedLayoutSettings()
		{
			Content = new ContentOptions();
			FirstSection = new HtmlResourceLoadingSettings();
			SecondSection = new WeatherDisplaySettings();
			ThirdSection = new UnitExpansionSettings();
		}
		internal static int MapConstant(int value)
		{
			// The switch key is value minus an offset built from llstbb results, so which case an
			// input reaches depends on those results. Keys matching no listed case take the
			// default branch. For int, -~x equals x + 1 and ~-x equals x - 1.
			switch (value - (-~(ywnjqh.llstbb(841) - ywnjqh.llstbb(842)) - ywnjqh.llstbb(843)))
			{
				case 5:
					return -ywnjqh.llstbb(844) + ywnjqh.llstbb(845);
				case 4:
					return -(-~ywnjqh.llstbb(846) - ywnjqh.llstbb(847));
				case 0:
					// Subtraction binds tighter than ^, so this computes (a - b) ^ c before taking
					// the complement.
					return ~(ywnjqh.llstbb(848) - ywnjqh.llstbb(849) ^ ywnjqh.llstbb(850)) + ywnjqh.llstbb(851);
				case 3:
					// Shift binds looser than + and -, so the whole sum is shifted, not only the
					// last term.
					return -ywnjqh.llstbb(852) + ywnjqh.llstbb(853) - ywnjqh.llstbb(854) >> ywnjqh.llstbb(2);
				case 2:
					// The sum is shifted first, and ^ then applies to the shifted value, because ^
					// binds looser than >>.
					return ywnjqh.llstbb(855) + ywnjqh.llstbb(856) - ywnjqh.llstbb(857) >> ywnjqh.llstbb(1) ^ ywnjqh.llstbb(858);
				case 14:
					return (ywnjqh.llstbb(859) ^ ywnjqh.llstbb(860)) + ywnjqh.llstbb(861);
				case 9:
					return -~ywnjqh.llstbb(862) + ywnjqh.llstbb(863);
				case 17:
					return ~-(ywnjqh.llstbb(864) - ywnjqh.llstbb(865) + ywnjqh.llstbb(866));
				case 10:
					return -((ywnjqh.llstbb(867) - ywnjqh.llstbb(868) ^ ywnjqh.llstbb(869)) >> ywnjqh.llstbb(7));
				case 8:
					return -~(ywnjqh.llstbb(870) - ywnjqh.llstbb(871)) >> ywnjqh.llstbb(35);
				case 11:
					return ~-ywnjqh.llstbb(872) - ywnjqh.llstbb(873);
				case 12:
					return ~ywnjqh.llstbb(201);
				case 18:
					return -(-(ywnjqh.llstbb(874) - ywnjqh.llstbb(875) ^ ywnjqh.llstbb(876)) - ywnjqh.llstbb(877));
				default:
					return -(~ywnjqh.llstbb(878) + ywnjqh.llstbb(879));
			}
		}
	}
}
