/*
 * Holds the settings for one named output, and its constructor settles the output path from
 * outputKind. Two kinds register the name with wxezch together with an argument array. All other
 * kinds except one excluded kind build the path from the name. Private trace helpers write to the
 * console only when traceEnabled is set.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class wxezcn
	{
		public wxezcn(wxezbs owner, string name, int number, bool flag, int outputKind, string firstText, string secondText, string outputPath)
		{
			this.owner = owner;
			this.name = name;
			// Constructor arguments replace the field initializers for firstText and secondText,
			// even when null is passed.
			this.firstText = firstText;
			this.flag = flag;
			this.outputPath = outputPath;
			this.secondText = secondText;
			this.number = number;
			this.outputKind = outputKind;
			// For these kinds a null path falls back to a fixed string, and the args array gets
			// only its first two slots filled; the other slots are still null when passed to
			// umvimu.
			if (this.outputKind == 0 || this.outputKind == wxfbbf.ohecwr(1))
			{
				if (this.outputPath == null)
				{
					this.outputPath = wxfbbi.ohecxb("", 63651);
				}
				object[] args = new object[wxfbbf.ohecwr(6)];
				args[wxfbbf.ohecwr(0)] = this.outputPath;
				args[wxfbbf.ohecwr(1)] = string.Empty;
				wxezch.umvimu(this.name, args);
			}
			else if (this.outputKind != wxfbbf.ohecwr(29))
			{
				// A null path becomes the name itself, and a longer path ending in the suffix
				// string has the name appended to it.
				if (this.outputPath == null)
				{
					this.outputPath = this.name;
				}
				else if (this.outputPath.Length > wxfbbf.ohecwr(1) && this.outputPath.EndsWith(wxfbbi.ohecxb("", 57838)))
				{
					this.outputPath += this.name;
				}
			}
		}
		private void WriteTrace(string message)
		{
			// Prefixes the message with the runtime type name and a separator string.
			Console.Out.WriteLine(GetType().Name + wxfbbi.ohecxb("", 61007) + message);
		}
		private bool TraceFirstStep()
		{
			// Each trace step writes only when traceEnabled is set; the first two steps return the
			// ohecwr(1) test and the third returns the ohecwr(0) test.
			if (traceEnabled)
			{
				WriteTrace(wxfbbi.ohecxb("", 59881));
			}
			return wxfbbf.ohecwr(1) != 0;
		}
		private bool TraceSecondStep()
		{
			if (traceEnabled)
			{
				WriteTrace(wxfbbi.ohecxb("", 59627));
			}
			return wxfbbf.ohecwr(1) != 0;
		}
		private bool TraceThirdStep()
		{
			if (traceEnabled)
			{
				WriteTrace(wxfbbi.ohecxb("", 62267));
			}
			return wxfbbf.ohecwr(0) != 0;
		}
		private static readonly bool traceEnabled;
		private wxezcm currentToken;
		private int number;
		private bool flag;
		private wxezbs owner;
		private string name = string.Empty;
		private string firstText = wxfbbi.ohecxb("", 59085);
		private string secondText = wxfbbi.ohecxb("", 61666);
		private int outputKind = -1;
		private string extraText = string.Empty;
		private float factor = wxfbbf.ohecwt(45);
		private string outputPath = string.Empty;
	}
}
