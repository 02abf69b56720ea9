/*
 * Splits a character array into tokens and folds a run of them into one section's settings: a
 * selected number, a marker flag and two option flags set by keywords. NextToken reads through
 * NextChar and uses StepBack to give back the character that ended a digit or word run, leaving
 * the run's text in lastWord and a parsed digit run in lastNumber. ParseSection resets the section
 * fields, then feeds tokens through its own state machine until a terminating token, calling
 * ApplyKeyword for words. The read position persists across calls, so successive ParseSection
 * calls read consecutive sections.
 */
using System.Text;
using System;

namespace IronPdf.Extensions
{
	internal sealed class FormatSectionParser
	{
		private const int NumberState = 1;
		private const int GroupState = 3;
		private const int InitialState = 0;
		private const string NumericCharacters = "-,!0123456789";
		private const int WordState = 2;
		protected const int TokenSeparator = 1;
		protected const int TokenEnd = 6;
		protected const char EndOfText = '\uFFFF';
		protected const int TokenGroup = 2;
		protected const int TokenMarker = 3;
		protected const int TokenNumber = 5;
		protected const int TokenWord = 4;

		protected bool secondOption;
		protected int selectedNumber;
		protected bool markerSeen;
		protected int pendingNumber;
		protected int lastNumber;
		protected bool firstOption;
		protected string lastWord;
		protected int position;
		protected char[] characters;

		protected FormatSectionParser(string text)
		{
			position = seyvvw.vgnykc(0);
			characters = text.ToCharArray();
		}

		/// <summary>
		/// Two pairs of words each assign both option flags; any other word leaves them unchanged.
		/// lastWord is lowercased for word tokens only, so a number's digit text never matches.
		/// </summary>
		private void ApplyKeyword()
		{
			if (lastWord.Equals(seyvvz.vgnykm("ujj\u007fri{kx=lgs", 60558)) || lastWord.Equals(seyvvz.vgnykm("ujvl|", 59306)))
			{
				firstOption = seyvvw.vgnykc(1) != 0;
				secondOption = seyvvw.vgnykc(0) != 0;
				return;
			}
			if (lastWord.Equals(seyvvz.vgnykm("ufvt", 60245)) || lastWord.Equals(seyvvz.vgnykm("uf|ijfw", 59592)))
			{
				firstOption = seyvvw.vgnykc(0) != 0;
				secondOption = seyvvw.vgnykc(1) != 0;
			}
		}

		protected bool ParseSection()
		{
			// selectedNumber stays -1 unless this section commits a number.
			pendingNumber = -1;
			selectedNumber = -1;
			bool cleared = seyvvw.vgnykc(0) != 0;
			markerSeen = cleared;
			secondOption = cleared;
			firstOption = cleared;
			int state = seyvvw.vgnykc(6);

			while (true)
			{
				int token = NextToken;
				// The token NextToken returns at end of text with nothing pending makes this
				// return true; the other terminator, returned for one separator character, gives
				// false. A number still pending is committed first.
				if (token == seyvvw.vgnykc(5) || token == seyvvw.vgnykc(1))
				{
					if (state == seyvvw.vgnykc(1))
					{
						selectedNumber = pendingNumber;
					}
					return token == seyvvw.vgnykc(5);
				}

				switch (state - seyvvw.vgnykc(1))
				{
					case 1:
						if (token == seyvvw.vgnykc(6))
						{
							state = seyvvw.vgnykc(7);
						}
						else if (token == seyvvw.vgnykc(7))
						{
							markerSeen = seyvvw.vgnykc(1) != 0;
						}
						else if (token == seyvvw.vgnykc(29))
						{
							// A number waits in pendingNumber; the next token decides whether it
							// becomes selectedNumber.
							pendingNumber = lastNumber;
							state = seyvvw.vgnykc(1);
						}
						else
						{
							ApplyKeyword();
						}
						break;
					case 0:
						if (token == seyvvw.vgnykc(6))
						{
							state = seyvvw.vgnykc(7);
						}
						else if (token == seyvvw.vgnykc(7))
						{
							markerSeen = seyvvw.vgnykc(1) != 0;
							selectedNumber = pendingNumber;
							state = seyvvw.vgnykc(6);
						}
						else
						{
							selectedNumber = pendingNumber;
							state = seyvvw.vgnykc(6);
							ApplyKeyword();
						}
						break;
					case 2:
						// One token kind is skipped here; any other leaves this state, either
						// taking lastNumber, setting markerSeen, or applying the word as a
						// keyword.
						switch (token - seyvvw.vgnykc(6))
						{
							case 0:
								break;
							case 3:
								selectedNumber = lastNumber;
								state = seyvvw.vgnykc(6);
								break;
							case 1:
								markerSeen = seyvvw.vgnykc(1) != 0;
								state = seyvvw.vgnykc(6);
								break;
							default:
								state = seyvvw.vgnykc(6);
								ApplyKeyword();
								break;
						}
						break;
				}
			}
		}

		protected char NextChar()
		{
			while (position < characters.Length)
			{
				char current = characters[position];
				position = position + seyvvw.vgnykc(1);
				// Characters at or below this value are skipped and never reach NextToken; past
				// the end, the sentinel NextToken tests for is returned.
				if (current > seyvvw.vgnykc(38))
				{
					return current;
				}
			}
			return (char)seyvvw.vgnykc(286);
		}

		protected void StepBack()
		{
			// Clamping keeps position a valid index even if nothing was read yet.
			position = position - seyvvw.vgnykc(1);
			if (position < seyvvw.vgnykc(0))
			{
				position = seyvvw.vgnykc(0);
			}
		}

		protected int NextToken
		{
			get
			{
				System.Text.StringBuilder text = new System.Text.StringBuilder();
				int state = seyvvw.vgnykc(0);
				while (true)
				{
					char current = NextChar();
					if (current == seyvvw.vgnykc(286))
					{
						if (state == seyvvw.vgnykc(1))
						{
							// At end of text a pending run is still returned as a token; int.Parse
							// throws OverflowException for digits beyond int range.
							lastNumber = int.Parse(lastWord = text.ToString());
							return seyvvw.vgnykc(29);
						}
						if (state == seyvvw.vgnykc(6))
						{
							lastWord = text.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
							return seyvvw.vgnykc(2);
						}
						return seyvvw.vgnykc(5);
					}

					switch (state)
					{
						case 0:
							if (current == seyvvw.vgnykc(50))
							{
								return seyvvw.vgnykc(7);
							}
							if (current == seyvvw.vgnykc(46))
							{
								return seyvvw.vgnykc(1);
							}
							if (current == seyvvw.vgnykc(97))
							{
								return seyvvw.vgnykc(6);
							}
							text.Append(current);
							if (current < seyvvw.vgnykc(98) || current > seyvvw.vgnykc(107))
							{
								state = seyvvw.vgnykc(6);
							}
							else
							{
								state = seyvvw.vgnykc(1);
							}
							break;
						case 1:
							if (current >= seyvvw.vgnykc(98) && current <= seyvvw.vgnykc(107))
							{
								text.Append(current);
								break;
							}
							// The non-digit is given back so it starts the next token.
							StepBack();
							lastNumber = int.Parse(lastWord = text.ToString());
							return seyvvw.vgnykc(29);
						case 2:
							if (seyvvz.vgnykm("", 58516).IndexOf(current.ToString(), (System.StringComparison)seyvvw.vgnykc(2)) < seyvvw.vgnykc(0))
							{
								text.Append(current);
								break;
							}
							StepBack();
							// Lowercasing with the invariant culture lets ApplyKeyword compare
							// words exactly.
							lastWord = text.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
							return seyvvw.vgnykc(2);
					}
				}
			}
		}
	}
}
