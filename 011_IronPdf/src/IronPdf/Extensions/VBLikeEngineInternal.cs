/*
 * Holds the working state of a pattern interpreter, plus integer codes for kinds of pattern parts;
 * a copy made from another interpreter shares its helper, culture, options and syntax flag.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal class VBLikeEngineInterpreter
    {
		public object culture;
		public Stack repeaterStack;
		public VBLikeEngine.Options options;
		public object operandProcessor;
		public bool parserBusy;
		public bool syntaxAdvanced;
		public int nextCharPointer;
		public VBLikeEngineHelpers helper;
		public StringBuilder retStr;
		public int patternRestLen;

		/// <summary>
		/// repeaterStack stays null here; only the copying constructor creates one.
		/// </summary>
		public VBLikeEngineInterpreter()
        {
			nextCharPointer = 0;
			patternRestLen = 0;
			retStr = new StringBuilder();
		}

		/// <summary>
		/// Per-run state (output buffer, stack, pointers, busy flag) starts fresh, so the copy
		/// never sees the source's progress.
		/// </summary>
		public VBLikeEngineInterpreter(VBLikeEngineInterpreter source) 
		{
			nextCharPointer = 0;
			patternRestLen = 0;
			helper = source.helper;
			retStr = new StringBuilder();
			syntaxAdvanced = source.syntaxAdvanced;
			culture = source.culture;
			options = source.options;
			repeaterStack = new Stack();
			operandProcessor = null;
			parserBusy = false;
		}
    }

    internal class VBLikeEngineParts
    {
		public const int ASTERISK = 0;

		public const int CHARLIST = 1;

		public const int INTEGERVALUE = 2;

		public const int SINGLECHAR = 3;

		/// <summary>
		/// The only negative code, set apart from the part kinds 0 to 3.
		/// </summary>
		public const int SPECIALCHAR = -1;

		public VBLikeEngineParts()
        {
        }
    }
}
