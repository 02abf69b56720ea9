/*
 * Slide style identifiers; the first eleven carry a Description code, five of them sharing C01v2
 * and two sharing C02v2, and the rest carry none.
 */
using System.ComponentModel;

namespace SeltaBex.Constants
{
	public enum SlideStyle
	{
		/// <summary>
		/// QC01v2 is 0, so an unassigned SlideStyle reads as QC01v2, not Undefined.
		/// </summary>
		[Description("C01v2")]
		QC01v2,
		[Description("C02v2")]
		QC02v2,
		[Description("C01v2")]
		C01v2ppt,
		[Description("C02v2")]
		QC02v2T,
		[Description("C00v2")]
		TC00v0,
		[Description("C01v2")]
		TC01v2,
		[Description("C01v2")]
		BKC01v2,
		[Description("C01v2")]
		QSC01v2,
		[Description("RSNG")]
		RSNG,
		[Description("TrueFalse")]
		TrueFalse,
		[Description("YesNo")]
		YesNo,
		Undefined,
		IjistQ1,
		IjistQ2,
		IjistQ3,
		TC00v2FG,
		TC01v2FG,
		Cfs01v2,
		S02v2,
		FBC01v2,
		FBC02v6
	}
}
