/*
 * Builds a wxezgy parameter set whose constructor maps hkruml to hkrupn, and lets callers switch
 * two entries through write-only boolean properties.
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
	internal sealed class FlagParameters : wxezgy
	{
		public FlagParameters()
		{
			this.vurwou(wxezhv.hkruml, wxezhv.hkrupn);
		}

		public bool FirstFlag
		{
			set
			{
				// num is 0 for true, so true stores wxezgg.hkrtql under hkruen and false passes
				// the key to vurwow instead.
				int num = ((!value) ? 1 : 0);
				if (num == 0)
				{
					this.vurwou(wxezhv.hkruen, wxezgg.hkrtql);
				}
				else
				{
					this.vurwow(wxezhv.hkruen);
				}
			}
		}

		public bool SecondFlag
		{
			set
			{
				// The same mapping as FirstFlag, applied to key hkrufq.
				int num = ((!value) ? 1 : 0);
				if (num == 0)
				{
					this.vurwou(wxezhv.hkrufq, wxezgg.hkrtql);
				}
				else
				{
					this.vurwow(wxezhv.hkrufq);
				}
			}
		}
	}
}
