/*
 * Serializes the settings of one chart series as a fixed sequence of strings and kkwixc-encoded
 * integers. The constructor fixes color, bar chart type, chart type and angle. Setters, some of
 * which curake calls while writing its chart, supply index, value type, position and flags. ysfxyq
 * writes the integers first, then optional strings selected by the settings, and ends with one of
 * two closing strings.
 */
using System.IO;
using System.Dynamic;
namespace IronPdf.Extensions
{
	internal sealed class curakf : curahv
	{
		public const int gbxijv=2;

		public const int gbxijw=1;

		public const int gbxijx=0;

		public const int gbxijy=1;

		public const int gbxijz=0;

		public const int gbxika=2;

		private readonly int mControlIndexAngle;

		private bool mfSeriesValuesShow;

		private bool mfSeriesValuesShow_ColorSameAsSeriesColor;

		private readonly int mnControlColor;

		private readonly int mChartType;

		private bool mfSeriesAxisCategoriesFromFirstSeries;

		private readonly int mnBarChartSeries_ChartType;

		private int mnSeriesIndex;

		/// <summary>
		/// Left at 0, this still writes the case 0 string; the same holds for
		/// mnSeriesValuesPosition.
		/// </summary>
		private int mnSeriesValuesType;

		private int mnSeriesValuesPosition;

		public curakf(int nBarChartType,int nControlColor,int chartType,int controlIndexAngle)
		{
			mnBarChartSeries_ChartType=nBarChartType;

			mControlIndexAngle=controlIndexAngle;

			mnControlColor=nControlColor;

			mChartType=chartType;
		}

		/// <summary>
		/// Called by curake.ysfxyq when its control table holds a particular key, before this
		/// series is written.
		/// </summary>
		protected internal void gxyjhj(bool fSeriesValuesShow)
		{
			mfSeriesValuesShow=fSeriesValuesShow;
		}

		protected internal void gxyjhk(bool fColorSameAsSeriesColor)
		{
			mfSeriesValuesShow_ColorSameAsSeriesColor=fColorSameAsSeriesColor;
		}

		/// <summary>
		/// Read by curake.ysfxyq to decide whether to add one more control before writing.
		/// </summary>
		public bool gxyjhl()
		{
			return mfSeriesAxisCategoriesFromFirstSeries;
		}

		public void gxyjhm(bool fFromFirstSeries)
		{
			mfSeriesAxisCategoriesFromFirstSeries=fFromFirstSeries;
		}

		public void gxyjhn(int nSeriesValuesType)
		{
			mnSeriesValuesType=nSeriesValuesType;
		}

		public void gxyjho(int nSeriesValuesPosition)
		{
			mnSeriesValuesPosition=nSeriesValuesPosition;
		}

		public void gxyjhp(int nSeriesIndex)
		{
			mnSeriesIndex=nSeriesIndex;
		}

		public override void ysfxyq(Stream oStream)
		{
			// Writes five fixed pairs, each a string followed by a kkwixc-encoded int, in this
			// order: color, bar chart type, chart type, angle and series index.
			WriteString(oStream,curcin.empldf("",59992));

			WriteBytes(oStream,kkwixc(mnControlColor));

			WriteString(oStream,curcin.empldf("",62256));

			WriteBytes(oStream,kkwixc(mnBarChartSeries_ChartType));

			WriteString(oStream,curcin.empldf("",59940));

			WriteBytes(oStream,kkwixc(mChartType));

			WriteString(oStream,curcin.empldf("",60016));

			WriteBytes(oStream,kkwixc(mControlIndexAngle));

			WriteString(oStream,curcin.empldf("",58222));

			WriteBytes(oStream,kkwixc(mnSeriesIndex));

			// Only 0, 1 and 2 write anything here; any other value leaves the value-type string
			// out entirely, and the position switch below behaves the same way.
			switch (mnSeriesValuesType)
			{
			case 0:
				WriteString(oStream,curcin.empldf("",61565));
				break;

			case 1:
				WriteString(oStream,curcin.empldf("",59535));
				break;

			case 2:
				WriteString(oStream,curcin.empldf("",58547));
				break;
			}

			if (mfSeriesValuesShow)
			{
				WriteString(oStream,curcin.empldf("",58705));
			}

			switch (mnSeriesValuesPosition)
			{
			case 0:
				WriteString(oStream,curcin.empldf("",61729));
				break;

			case 1:
				WriteString(oStream,curcin.empldf("",61101));
				break;

			case 2:
				WriteString(oStream,curcin.empldf("",57370));
				break;
			}

			if (mfSeriesValuesShow_ColorSameAsSeriesColor)
			{
				WriteString(oStream,curcin.empldf("",61096));
			}

			// Exactly one of two closing strings is written; the early return keeps the 61470
			// string out when the flag is set.
			if (mfSeriesAxisCategoriesFromFirstSeries)
			{
				WriteString(oStream,curcin.empldf("",57798));

				return;
			}

			WriteString(oStream,curcin.empldf("",61470));
		}

		private static void WriteString(Stream oStream,string strValue)
		{
			WriteBytes(oStream,curafd.luifaj(strValue));
		}

		private static void WriteBytes(Stream oStream,byte[] abData)
		{
			oStream.Write(abData,curcik.emplcv(0),abData.Length);
		}
	}
}
