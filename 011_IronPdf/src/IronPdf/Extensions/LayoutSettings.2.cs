#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds three section objects plus text, options and a flag. The constructor creates all three
	/// sections, so the section getters return non-null unless a caller assigns null.
	/// </summary>
	internal sealed class LayoutSettings
	{
		private ywndzo firstSection;
		public ywndzo FirstSection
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
		private ywndzp secondSection;
		public ywndzp SecondSection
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
		private ywndzq thirdSection;
		public ywndzq ThirdSection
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
		/// The sections are created in the order first, third, second. Nothing shown depends on
		/// this order.
		/// </summary>
		public LayoutSettings()
		{
			FirstSection = new ywndzo();
			ThirdSection = new ywndzq();
			SecondSection = new ywndzp();
		}
	}
}
