/*
 * Implements eashxs by exposing the assembly that contains PdfDocument, a build time read from
 * IronPdfLicenseHelper, and a set of fixed strings from easill.ncmkjm.
 */
using System;
using System.Reflection;
using IronPdf;

namespace Iron.Pdf.Extensions
{
	internal class eashwm : eashxs
	{
		public Assembly xgbicf
		{
			get
			{
				return typeof(PdfDocument).Assembly;
			}
		}

		public DateTime xgbicg
		{
			get
			{
				// A new IronPdfLicenseHelper is created on every read, so this property does not
				// cache its value.
				return new IronPdfLicenseHelper().GetBuildTime();
			}
		}

		public string xgbich
		{
			get
			{
				return easill.ncmkjm(15756);
			}
		}

		public string xgbici
		{
			get
			{
				return easill.ncmkjm(15748);
			}
		}

		public string xgbicj
		{
			get
			{
				return easill.ncmkjm(15743);
			}
		}

		public string xgbick
		{
			get
			{
				return easill.ncmkjm(15673);
			}
		}

		public string xgbicl
		{
			get
			{
				return easill.ncmkjm(15603);
			}
		}

		public string xgbicm
		{
			get
			{
				return easill.ncmkjm(15491);
			}
		}

		public string xgbicn
		{
			get
			{
				return easill.ncmkjm(15430);
			}
		}

		public string xgbico
		{
			get
			{
				return easill.ncmkjm(15413);
			}
		}

		public string xgbicp
		{
			get
			{
				return easill.ncmkjm(942);
			}
		}

		public string xgbicq
		{
			get
			{
				return easill.ncmkjm(897);
			}
		}
	}
}
