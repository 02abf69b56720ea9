/*
 * Slide layout identifiers numbered 0 to 13, each with a Description attribute whose string
 * matches its member name.
 */
using System.ComponentModel;


namespace SeltaBex.Constants
{
	/// <summary>
	/// Layout Slide
	/// </summary>
	public enum Layout
	{
		/// <summary>
		/// Dummy is 0, so it is the value any Layout field or variable holds before it is assigned.
		/// </summary>
		[Description("Dummy")]
		Dummy = 0,
		[Description("Blank")]
		Blank = 1,
		[Description("QC01v2ppt")]
		QC01v2ppt = 2,
		[Description("VTool")]
		VTool = 3,
		[Description("Game")]
		Game = 4,
		[Description("Blank_RSNG")]
		Blank_RSNG = 5,
		[Description("TrueFalse")]
		TrueFalse = 6,
		[Description("YesNo")]
		YesNo = 7,
		[Description("FBP")]
		FBP = 8,
		[Description("Tool")]
		Tool = 9,
		[Description("BK")]
		BK = 10,
		[Description("BKV")]
		BKV = 11,
		[Description("QS")]
		QS = 12,
		[Description("QSV")]
		QSV = 13,
	}
}
