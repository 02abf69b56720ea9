/*
 * Holds a mode and a level and turns them into a wxezgy parameter set on demand. The constructors
 * chain so that omitted arguments fall back to wxfbbf.ohecwr values. The Parameters getter picks
 * one of sixteen fixed entry layouts from the mode and stamps the level into each.
 */
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security.Policy;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
	internal sealed class ModeSettings
	{
		public const int Mode6 = 6;
		public const int Mode5 = 5;
		public const int Mode11 = 11;
		public const int Mode16 = 16;
		public const int Mode13 = 13;
		public const int Mode7 = 7;
		public const int Mode14 = 14;
		public const int Mode9 = 9;
		public const int Mode8 = 8;
		public const int Mode10 = 10;
		public const int Mode4 = 4;
		public const int Mode2 = 2;
		public const int Mode3 = 3;
		public const int Mode1 = 1;
		public const int Mode15 = 15;
		public const int Mode12 = 12;

		protected int level;

		protected int mode;

		/// <summary>
		/// The default mode comes from wxfbbf.ohecwr(5), and the chained constructor then supplies
		/// the default level.
		/// </summary>
		public ModeSettings()
			: this(wxfbbf.ohecwr(5))
		{
		}

		public ModeSettings(int mode)
			: this(mode, wxfbbf.ohecwr(1))
		{
		}

		/// <summary>
		/// No range check is made here, so an out-of-range mode only shows up later when no case
		/// matches in Parameters.
		/// </summary>
		public ModeSettings(int mode, int level)
		{
			this.level = level;
			this.mode = mode;
		}

		public int Level
		{
			get
			{
				return this.level;
			}
		}

		public wxezgy Parameters
		{
			get
			{
				// A new object is built on every read, so changes a caller makes to the returned
				// set never reach later reads or this instance.
				wxezgy parameters = new wxezgy(wxezhv.hkrupk);
				// The mode is offset by wxfbbf.ohecwr(1) to pick a case from 0 to 15; any other
				// offset matches no case, and the set comes back with only what its constructor
				// put in.
				switch (this.mode - wxfbbf.ohecwr(1))
				{
				// Cases 0 to 3 pair hkruml set to hkruni with every combination of hkruae (hkruqt
				// or hkruds) and hkrugp (hkruif or hkruen).
				case 0:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkruni);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruqt);
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruif);
					break;
				case 1:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkruni);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruds);
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruif);
					break;
				case 2:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkruni);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruqt);
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruen);
					break;
				case 3:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkruni);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruds);
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruen);
					break;
				// Cases 4 and 5 set hkruml to hkrtwo and vary only hkruae; cases 6 and 7 set it to
				// hkrtwt and vary only hkrugp.
				case 4:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrtwo);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruqt);
					break;
				case 5:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrtwo);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkruae, wxezhv.hkruds);
					break;
				case 6:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrtwt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruen);
					break;
				case 7:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrtwt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrugp, wxezhv.hkruif);
					break;
				// Cases 8 to 11 share hkrurt and differ only in the hkrtzy value, built from
				// ohecwr with the arguments 0, 71, 55 and 70.
				case 8:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrurt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(0)));
					break;
				case 9:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrurt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(71)));
					break;
				case 10:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrurt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(55)));
					break;
				case 11:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrurt);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(70)));
					break;
				// Case 12 sets only hkruml and the level, with no hkrtzy, hkruae or hkrugp entry.
				case 12:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkruac);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					break;
				// Cases 13 to 15 repeat the hkrtzy pattern under hkrudk, with the ohecwr arguments
				// 0, 70 and 2410.
				case 13:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrudk);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(0)));
					break;
				case 14:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrudk);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(70)));
					break;
				case 15:
					parameters.vurwou(wxezhv.hkruml, wxezhv.hkrudk);
					parameters.vurwou(wxezhv.hkrtzc, new wxezhy(this.level));
					parameters.vurwou(wxezhv.hkrtzy, new wxezhy(wxfbbf.ohecwr(2410)));
					break;
				}
				return parameters;
			}
		}

		public int Mode
		{
			get
			{
				return this.mode;
			}
		}
	}
}
