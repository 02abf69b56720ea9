using IronPdf.Rendering;
using System;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
	class SettingsWrapper
	{
		private cuqwnv nativeSettings;

		public SettingsWrapper()
		{
			Flag1 = curcik.emplcv(0) != 0;
			Number1 = curcik.emplcv(39);
			Flag2 = curcik.emplcv(0) != 0;
			Flag3 = curcik.emplcv(0) != 0;
			Flag4 = curcik.emplcv(0) != 0;
			Flag5 = curcik.emplcv(0) != 0;
			Number2 = curcik.emplcv(1);
			Number3 = curcik.emplcv(43);
			Text1 = "";
			Number4 = curcik.emplcv(1);
			Number5 = curcik.emplcv(1);
			Number6 = curcik.emplcv(4);
			Number7 = curcik.emplcv(0);
			Number8 = curcik.emplcv(0);
			Number9 = curcik.emplcv(0);
			Number10 = curcik.emplcv(0);
			Text2 = "";
			Text3 = "";
			Text4 = "";
			Text5 = "";
		}

		/// <summary>
		/// Maps a keyword, compared in lower case, to its numeric setting value; unknown keywords give zero.
		/// </summary>
		/// <param name="pp">The keyword to look up.</param>
		public static int ParseValue(string pp)
		{
			string key = pp != null ? pp.ToLower() : null;
			if (key == curcin.empldf("", 60419) || key == curcin.empldf("", 61072))
			{
				return curcik.emplcv(4);
			}
			if (key == curcin.empldf("", 62240))
			{
				return curcik.emplcv(3);
			}
			if (key == curcin.empldf("", 61781) || key == curcin.empldf("", 59628))
			{
				return curcik.emplcv(1);
			}
			return curcik.emplcv(0);
		}

		public bool Flag1 { get {	return (uint)nativeSettings.jjneqh > (uint)curcik.emplcv(0);	} set {	nativeSettings.jjneqh = value ? curcik.emplcv(1) : curcik.emplcv(0);	} }
		public int Number1 { get {	return nativeSettings.jjneqi;	} set {	nativeSettings.jjneqi = value;	} }
		public bool Flag2 { get {	return (uint)nativeSettings.jjnepr > (uint)curcik.emplcv(0);	} set {	nativeSettings.jjnepr = value ? curcik.emplcv(1) : curcik.emplcv(0);	} }
		public bool Flag3 { get {	return (uint)nativeSettings.jjneps > (uint)curcik.emplcv(0);	} set {	nativeSettings.jjneps = value ? curcik.emplcv(1) : curcik.emplcv(0);	} }
		public bool Flag4 { get {	return (uint)nativeSettings.jjnept > (uint)curcik.emplcv(0);	} set {	nativeSettings.jjnept = value ? curcik.emplcv(1) : curcik.emplcv(0);	} }
		public bool Flag5 { get {	return (uint)nativeSettings.jjnepu > (uint)curcik.emplcv(0);	} set {	nativeSettings.jjnepu = value ? curcik.emplcv(1) : curcik.emplcv(0);	} }
		public int Number2 { get {	return nativeSettings.jjneqk;	} set {	nativeSettings.jjneqk = value;	} }
		public int Number3 { get {	return nativeSettings.jjnepv;	} set {	nativeSettings.jjnepv = value;	} }
		public string Text1 { get {	return nativeSettings.jjnepw;	} set {	nativeSettings.jjnepw = value;	} }
		public int Number4 { get {	return nativeSettings.jjnepx;	} set {	nativeSettings.jjnepx = value;	} }
		public int Number5 { get {	return nativeSettings.jjnepy;	} set {	nativeSettings.jjnepy = value;	} }
		public int Number6 { get {	return nativeSettings.jjnepz;	} set {	nativeSettings.jjnepz = value;	} }
		public int Number7 { get {	return nativeSettings.jjneqa;	} set {	nativeSettings.jjneqa = value;	} }
		public int Number8 { get {	return nativeSettings.jjneqb;	} set {	nativeSettings.jjneqb = value;	} }
		public int Number9 { get {	return nativeSettings.jjneqc;	} set {	nativeSettings.jjneqc = value;	} }
		public int Number10 { get {	return nativeSettings.jjneqd;	} set {	nativeSettings.jjneqd = value;	} }
		public string Text2 { get {	return nativeSettings.jjneqe;	} set {	nativeSettings.jjneqe = value;	} }
		public string Text3 { get {	return nativeSettings.jjneqf;	} set {	nativeSettings.jjneqf = value;	} }
		public string Text4 { get {	return nativeSettings.jjneqg;	} set {	nativeSettings.jjneqg = value;	} }
		public string Text5 { get {	return nativeSettings.jjneqj;	} set {	nativeSettings.jjneqj = value;	} }

		public static implicit operator cuqwnv(SettingsWrapper settings)
		{
			return settings.nativeSettings;
		}
	}
	
	class AdaptiveRenderEngine : IronPdf.Engines.IRenderEngine<IronPdf.Rendering.AdaptivePdfRenderOptions, IronPdf.Rendering.AdaptiveHttpLoginCredentials>
	{
		private cuqwnm webKitEngine;

		private cuqwnq chromeEngine;

		/// <summary>
		/// It converts a <see cref="BasePdfRenderOptions"/> (which is a class that contains all of the
		/// options that can be used to render a PDF) into a <see cref="ChromePdfRenderOptions"/> (which is a class that
		/// contains all of the options that can be used to render a PDF using Chrome)
		/// </summary>
		/// <param name="pq">This is the object that is passed to the function.</param>
		/// <returns>
		/// A ChromePdfRenderOptions object
		/// </returns>
		internal static ChromePdfRenderOptions ToChromeOptions(BasePdfRenderOptions pq)
		{
			return new ChromePdfRenderOptions(pq);
		}

		/// <summary>
		/// It takes a base HTTP login credentials object and returns a Chrome HTTP login credentials object
		/// </summary>
		/// <param name="pr">The BaseHttpLoginCredentials object that was passed in.</param>
		/// <returns>
		/// An instance of the ChromeHttpLoginCredentials class.
		/// </returns>
		internal static ChromeHttpLoginCredentials ToChromeLogin(BaseHttpLoginCredentials pr)
		{
			return new ChromeHttpLoginCredentials(pr);
		}

		/// <summary>
		/// It converts an AdaptivePdfRenderOptions object to a WebKitPdfRenderOptions object
		/// </summary>
		/// <param name="ps">The AdaptivePdfRenderOptions object that is being converted.</param>
		/// <returns>
		/// A WebKitPdfRenderOptions object
		/// </returns>
		internal static WebKitPdfRenderOptions ToWebKitOptions(AdaptivePdfRenderOptions ps)
		{
			return ps;
		}

		/// <summary>
		/// It takes a <see cref="BaseHttpLoginCredentials"/> and returns a <see cref="WebKitHttpLoginCredentials"/>
		/// </summary>
		/// <param name="pt">The Base Http Login Credentials object that is passed in.</param>
		/// <returns>
		/// A WebKitHttpLoginCredentials object.
		/// </returns>
		internal static WebKitHttpLoginCredentials ToWebKitLogin(BaseHttpLoginCredentials pt)
		{
			return new WebKitHttpLoginCredentials(pt);
		}

		/// <summary>
		/// Renders a file to a PDF with the engine that the options select.
		/// </summary>
		/// <param name="Options">The options to use when rendering the PDF.</param>
		/// <param name="Login">HTTP login credentials for the request</param>
		/// <param name="filePath">The path to the file to be converted.</param>
		/// <returns>
		/// A PdfDocument object.
		/// </returns>
		public PdfDocument RenderPdfDocumentFromFile(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, String filePath)
		{
			var engine = Options.ActiveRenderingEngine;
			switch (engine)
			{
				case PdfRenderingEngine.Default:
					if (webKitEngine == null)
					{
						webKitEngine = new cuqwnm();
					}
					break;
				default:
				{
					if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
					{
						if (chromeEngine == null)
						{
							chromeEngine = new cuqwnq();
						}

						return chromeEngine.RenderPdfDocumentFromFile(ToChromeOptions(Options), ToChromeLogin(Login), filePath);
					}

					throw new ArgumentException("Rendering is only possible with the Default or Chrome engine.");
				}
			}

			return webKitEngine.RenderPdfDocumentFromFile(ToWebKitOptions(Options), ToWebKitLogin(Login), filePath);
		}

		/// <summary>
		/// Renders an HTML snippet to a PDF with the engine that the options select.
		/// </summary>
		/// <param name="Options">The options to use when rendering the PDF.</param>
		/// <param name="Login">HTTP login credentials for the request</param>
		/// <param name="Html">The HTML to render as a PDF.</param>
		/// <returns>
		/// A PdfDocument object
		/// </returns>
		public PdfDocument RenderPdfDocumentFromStringSnippet(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, String Html)
		{
			var engine = Options.ActiveRenderingEngine;
			switch (engine)
			{
				case PdfRenderingEngine.Default:
					if (webKitEngine == null)
					{
						webKitEngine = new cuqwnm();
					}
					break;
				default:
				{
					if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
					{
						if (chromeEngine == null)
						{
							chromeEngine = new cuqwnq();
						}

						return chromeEngine.RenderPdfDocumentFromStringSnippet(ToChromeOptions(Options), ToChromeLogin(Login), Html);
					}

					throw new ArgumentException("Rendering is only possible with the Default or Chrome engine.");
				}
			}

			return webKitEngine.RenderPdfDocumentFromStringSnippet(ToWebKitOptions(Options), ToWebKitLogin(Login), Html);
		}

		/// <summary>
		/// Renders the document at a URI to a PDF with the engine that the options select.
		/// </summary>
		/// <param name="Options">The options to use when rendering the PDF.</param>
		/// <param name="Login">HTTP login credentials for the request</param>
		/// <param name="Url">The URL of the document to render.</param>
		/// <returns>
		/// A PdfDocument object.
		/// </returns>
		public PdfDocument RenderPdfDocumentFromUri(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login, Uri Url)
		{
			var engine = Options.ActiveRenderingEngine;
			switch (engine)
			{
				case PdfRenderingEngine.Default:
					if (webKitEngine == null)
					{
						webKitEngine = new cuqwnm();
					}
					break;
				default:
				{
					if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
					{
						if (chromeEngine == null)
						{
							chromeEngine = new cuqwnq();
						}

						return chromeEngine.RenderPdfDocumentFromUri(ToChromeOptions(Options), ToChromeLogin(Login), Url);
					}

					throw new ArgumentException("Rendering is only possible with the Default or Chrome engine.");
				}
			}

			return webKitEngine.RenderPdfDocumentFromUri(ToWebKitOptions(Options), ToWebKitLogin(Login), Url);
		}
	}
}
