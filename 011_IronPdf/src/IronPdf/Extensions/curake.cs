/*
 * Writes a chart record to a stream by combining its own settings, a curakf series and a table of
 * curakg controls. Callers configure it first through prwvco, prwvcp and prwvcq, then call ysfxyq
 * once the data is ready. During the write, ysfxyq adds more controls to the table and pushes
 * flags into the series. It then emits a header, the series output, strings chosen by the subtype
 * and the controls. An optional axis-categories block follows, and gbxihz writes the tail.
 */
using System;
using System.IO;
using System.Collections;
using System.Dynamic;
namespace IronPdf.Extensions
{
	internal sealed class curake : curahv
	{
		public const int gbxiij=19;

		public const int gbxiik=14;

		public const int gbxiil=13;

		public const int gbxiim=17;

		public const int gbxiin=22;

		public const int gbxiio=16;

		public const int gbxiip=4;

		public const int gbxiiq=23;

		public const int gbxiir=3;

		public const int gbxiis=0;

		public const int gbxiit=9;

		public const int gbxiiu=15;

		public const int gbxiiv=20;

		public const int gbxiiw=10;

		public const int gbxiix=7;

		public const int gbxiiy=75;

		public const int gbxiiz=1;

		public const int gbxija=2;

		public const int gbxijb=18;

		public const int gbxijc=12;

		public const int gbxijd=8;

		public const int gbxije=5;

		public const int gbxijf=6;

		public const int gbxijg=2;

		public const int gbxijh=5;

		public const int gbxiji=3;

		public const int gbxijj=0;

		public const int gbxijk=4;

		public const int gbxijl=10;

		public const int gbxijm=6;

		public const int gbxijn=9;

		public const int gbxijo=7;

		public const int gbxijp=8;

		public const int gbxijq=1;

		private readonly curakf mSeries;

		/// <summary>
		/// Controls keyed by glvpgl(); a later control with the same key replaces the earlier one,
		/// and ysfxyq writes them in Hashtable enumeration order, which is not insertion order.
		/// </summary>
		private readonly Hashtable mhtblControl;

		private int mnChartIndex;

		private readonly int mChartType;

		private int mnChartSubType;

		/// <summary>
		/// Starting empty makes ysfxyq skip the axis-categories block; setting null through prwvcp
		/// makes the Equals check in ysfxyq throw.
		/// </summary>
		private string mstrAxisCategoriesReferences=String.Empty;

		public curake(int nChartType,curakf oSeries)
		{
			mChartType=nChartType;

			mhtblControl=new Hashtable();

			mSeries=oSeries;
		}

		/// <summary>
		/// The control is passed gbxihz through ysfxyp before it is stored, whereas the controls
		/// ysfxyq creates itself skip that call.
		/// </summary>
		public void prwvco(curakg oControl)
		{
			oControl.ysfxyp(gbxihz);

			mhtblControl[oControl.glvpgl()]=oControl;
		}

		public void prwvcp(string sAxisCategoriesReferences)
		{
			mstrAxisCategoriesReferences=sAxisCategoriesReferences;
		}

		public void prwvcq(int nChartSubType)
		{
			mnChartSubType=nChartSubType;
		}

		public override void ysfxyq(Stream oStream)
		{
			// The chart index is fetched when writing rather than in the constructor, so it
			// reflects gbxihz as it is when ysfxyq runs.
			mnChartIndex=gbxihz.dcxpkp();

			// Writing changes the control table: these entries overwrite any control with the same
			// keys, and calling ysfxyq again overwrites them again rather than adding duplicates.
			mhtblControl[curcin.empldf("",63473)]=new curakg(curcin.empldf("",63473),(long)mChartType);

			if (mSeries.gxyjhl())
			{
				mhtblControl[curcin.empldf("",58257)]=new curakg(curcin.empldf("",58257),curcik.emplcv(1)!=0);
			}

			if (gbxiib)
			{
				mhtblControl[curcin.empldf("",59141)]=new curakg(curcin.empldf("",59141),curcik.emplcv(1)!=0);
			}

			// These checks must run before mSeries.ysfxyq below, because they set series flags
			// that its output reads; they can only turn the flags on, never off.
			if (mhtblControl.ContainsKey(curcin.empldf("",63350)))
			{
				mSeries.gxyjhj(curcik.emplcv(1)!=0);
			}

			if (mhtblControl.ContainsKey(curcin.empldf("",61663)))
			{
				mSeries.gxyjhk(curcik.emplcv(1)!=0);
			}

			WriteBytes(oStream,curahw.depync);

			WriteString(oStream,curcin.empldf("",63248));

			WriteString(oStream,curcin.empldf("",61292));

			WriteBytes(oStream,kkwixc(mnChartIndex));

			mSeries.ysfxyq(oStream);

			// Cases 2–5 share one leading string, as do cases 6–9, and each group picks from the
			// same four trailing strings; for example subtype 7 writes the 62563 string then the
			// 60637 string. The unset value 0 and anything outside 0–10 give the case 0 output.
			switch (mnChartSubType)
			{
			case 0:
				WriteString(oStream,curcin.empldf("",58521));
				break;

			case 1:
				WriteString(oStream,curcin.empldf("",57480));
				break;

			case 2:
				WriteString(oStream,curcin.empldf("",63011));
				WriteString(oStream,curcin.empldf("",59525));
				break;

			case 3:
				WriteString(oStream,curcin.empldf("",63011));
				WriteString(oStream,curcin.empldf("",60637));
				break;

			case 4:
				WriteString(oStream,curcin.empldf("",63011));
				WriteString(oStream,curcin.empldf("",58409));
				break;

			case 5:
				WriteString(oStream,curcin.empldf("",63011));
				WriteString(oStream,curcin.empldf("",60644));
				break;

			case 6:
				WriteString(oStream,curcin.empldf("",62563));
				WriteString(oStream,curcin.empldf("",59525));
				break;

			case 7:
				WriteString(oStream,curcin.empldf("",62563));
				WriteString(oStream,curcin.empldf("",60637));
				break;

			case 8:
				WriteString(oStream,curcin.empldf("",62563));
				WriteString(oStream,curcin.empldf("",58409));
				break;

			case 9:
				WriteString(oStream,curcin.empldf("",62563));
				WriteString(oStream,curcin.empldf("",60644));
				break;

			case 10:
				WriteString(oStream,curcin.empldf("",61701));
				break;

			default:
				WriteString(oStream,curcin.empldf("",58521));
				break;
			}

			if (gbxiia)
			{
				WriteString(oStream,curcin.empldf("",58843));
			}

			if (gbxihz.dcxpkm().lrxwwr())
			{
				// The cast keeps only the low 8 bits of the returned int.
				oStream.WriteByte((byte)curcik.emplcv(gbxiiu));
			}

			WriteBytes(oStream,curahw.depync);

			WriteString(oStream,curcin.empldf("",58287));

			foreach (curakg oControl in mhtblControl.Values)
			{
				oControl.ysfxyq(oStream);
			}

			if (!mstrAxisCategoriesReferences.Equals(String.Empty))
			{
				WriteBytes(oStream,curahw.depync);

				WriteString(oStream,curcin.empldf("",63195));

				WriteBytes(oStream,curahw.depynb);

				WriteString(oStream,mstrAxisCategoriesReferences);

				WriteBytes(oStream,curahw.depymz);
			}

			// Written whether or not the axis block ran; the depymz inside that block closes only
			// the block itself.
			WriteBytes(oStream,curahw.depymz);

			gbxihz.dcxpkr(oStream);

			WriteBytes(oStream,curahw.depymz);
		}

		private static void WriteString(Stream oStream,string strValue)
		{
			WriteBytes(oStream,curafd.luifaj(strValue));
		}

		private static void WriteBytes(Stream oStream,byte[] abData)
		{
			// Writes the whole array in one call; a null array throws when Length is read.
			oStream.Write(abData,curcik.emplcv(0),abData.Length);
		}
	}
}
