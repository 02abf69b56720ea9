/*
 * Turns a tree of elements into bytes on a stream. The constructor creates a document, a settings
 * object, a registry and an id list, and passes this instance to each constructor that takes one.
 * Writing starts with the kblimq strategy, and ynz replaces it according to the settings' writer
 * kind. Elements given to vwfbvf(kblijh) go either to the document or out through the current
 * strategy's stream. The string overload escapes text one character at a time, steered by a
 * settings flag and its own arguments. This object's own ywdgql writes nothing; the parts it owns
 * produce the output.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimc : kblijk
	{
		/// <summary>
		/// Written in front of each of the three characters that get a prefix escape; the character
		/// itself follows as a single byte.
		/// </summary>
		private static readonly byte[] escapePrefix;

		private static readonly byte[] hexPrefix;

		private static readonly byte[] lineBreakPrimary;

		private static readonly byte[] specialSequence;

		private static readonly byte[] specialSequenceReplacement;

		private static readonly byte[] lineBreakAlternate;

		private static readonly byte[] controlSequence;

		private static readonly byte[] unicodePrefix;

		/// <summary>
		/// Static, so every instance draws from the same generator, which is why yny locks on it.
		/// </summary>
		private static readonly Random idRandom;

		private static readonly byte[] extraSequence;

		/// <summary>
		/// Only the vwfbvf(bool) setter and the vwfbvf() getter touch this flag.
		/// </summary>
		private bool isActive;

		private kbliml writerStrategy;

		private readonly kblimd document;

		private readonly kblime settings;

		/// <summary>
		/// Records the last element written through the strategy; elements routed to the document
		/// leave it unchanged.
		/// </summary>
		private kblijh lastElement;

		private readonly kblijl registry;

		/// <summary>
		/// Holds every id yny has returned from this instance, with no removal, so ids stay unique
		/// for the instance's lifetime.
		/// </summary>
		private readonly ArrayList usedIds;

		public kblimc()
			: base(null)
		{
			// Default strategy; ynz can swap it, and it falls back to this same type when reading
			// the settings throws IOException.
			writerStrategy = new kblimq();
			int step = 0;
			int route = 0;
			int check = 0;
			int state = 0;
			// A state loop in which the step-keyed branches create the document, settings,
			// registry and id list, and the return branch ends construction.
			while (true)
			{
				switch (state)
				{
				case 0:
					step = kblgwf.kmlufb(104);
					route = -6;
					state = 1;
					break;
				case 1:
					route ^= kbljmm.ohbdnm(459);
					state = 2;
					break;
				case 2:
					check = kbljmm.ohbdnm(2);
					state = 3;
					break;
				case 3:
					check ^= kbljmm.ohbdnm(463);
					switch (check - 152)
					{
					case 0:
						check = 6;
						state = 3;
						break;
					case 1:
						state = 5;
						break;
					case 2:
						state = 6;
						break;
					case 3:
						state = 1;
						break;
					default:
						state = 2;
						break;
					}
					break;
				case 4:
					step ^= kbljmm.ohbdnm(457);
					state = 5;
					break;
				case 5:
					route = kblhih.lnisxb(119);
					check = kbljmm.ohbdnm(28);
					state = 3;
					break;
				default:
					switch (route)
					{
					case -157:
						state = 0;
						break;
					case -156:
						route = -8;
						state = 1;
						break;
					case -155:
						state = 4;
						switch (step)
						{
						case -150:
							document = new kblimd(this);
							step = -10;
							break;
						case -149:
							settings = new kblime(this);
							step = kblish.brliut.nhwmho.purlgc(146);
							break;
						case -148:
							step = -9;
							break;
						case -147:
							document.xamymq();
							step = -12;
							break;
						case -146:
							registry = new kblijl(this);
							step = -15;
							break;
						case -145:
							usedIds = new ArrayList();
							step = -16;
							break;
						case -144:
							return;
						default:
							route = -1;
							state = 1;
							break;
						}
						break;
					case -154:
						state = 4;
						break;
					default:
						check = 7;
						state = 3;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Compares text characters from position onward against the pattern bytes and stops at the
		/// first mismatch; the caller checks the remaining length first, so reads stay inside the
		/// text.
		/// </summary>
		private static bool MatchesAt(string text, int position, byte[] pattern)
		{
			for (int i = kbljmm.ohbdnm(0); i < pattern.Length; i += kbljmm.ohbdnm(1))
			{
				char current = text[position++];
				byte expected = pattern[i];
				if (current != expected)
				{
					return kbljmm.ohbdnm(0) != 0;
				}
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		public void vwfbvf(kblijh element)
		{
			// kblimg elements are handed to the document's element writer and are not written
			// here.
			if (element is kblimg)
			{
				document.xamymq((kblimg)element);
			}
			else
			{
				// Any other element is written to the strategy's stream and remembered as the last
				// element; kblilr elements first get cffghr called with a fixed flag.
				if (element is kblilr)
				{
					((kblilr)element).cffghr(kbljmm.ohbdnm(1) != 0);
				}
				element.ywdgql(writerStrategy.whjfod());
				lastElement = element;
			}
		}

		public void vwfbvf(Stream output, string text, bool hexEscapes, bool primaryLineBreak)
		{
			if (output == null)
			{
				// A null stream throws, but null or empty text just returns without writing
				// anything.
				throw new ArgumentException(kbljmn.uemyro("", 57430));
			}
			bool escapeExtended = settings.yoj();
			if (text == null)
			{
				return;
			}
			int length = text.Length;
			if (length == 0)
			{
				return;
			}
			for (int index = kbljmm.ohbdnm(0); index < length; index += kbljmm.ohbdnm(1))
			{
				char current = text[index];
				// Characters below the low threshold never reach the later rules: one becomes the
				// chosen line break, one becomes controlSequence, and the rest collapse to a
				// single fixed byte.
				if (current < kbljmm.ohbdnm(38))
				{
					if (current == kbljmm.ohbdnm(16))
					{
						byte[] lineBreak = primaryLineBreak ? lineBreakPrimary : lineBreakAlternate;
						output.Write(lineBreak, kbljmm.ohbdnm(0), lineBreak.Length);
					}
					else if (current == kbljmm.ohbdnm(33))
					{
						output.Write(controlSequence, kbljmm.ohbdnm(0), controlSequence.Length);
					}
					else
					{
						output.WriteByte((byte)kbljmm.ohbdnm(113));
					}
					continue;
				}
				if (current == kbljmm.ohbdnm(139) || current == kbljmm.ohbdnm(70) || current == kbljmm.ohbdnm(72))
				{
					output.Write(escapePrefix, kbljmm.ohbdnm(0), escapePrefix.Length);
					output.WriteByte((byte)current);
					continue;
				}
				// A whole specialSequence match is replaced at once; the index skips one less than
				// its length because the loop adds the last step.
				if (current == kbljmm.ohbdnm(95) && length - index >= specialSequence.Length && MatchesAt(text, index, specialSequence))
				{
					output.Write(specialSequenceReplacement, kbljmm.ohbdnm(0), specialSequenceReplacement.Length);
					index += specialSequence.Length - kbljmm.ohbdnm(1);
					continue;
				}
				// Characters up to the upper limit go out as raw bytes, unless escapeExtended is
				// set and the character is above the second threshold.
				if (current <= kbljmm.ohbdnm(27) && !(current > kbljmm.ohbdnm(169) && escapeExtended))
				{
					output.WriteByte((byte)current);
					continue;
				}
				if (hexEscapes && current <= kbljmm.ohbdnm(27))
				{
					output.Write(hexPrefix, kbljmm.ohbdnm(0), hexPrefix.Length);
					// The table holds fixed-width entries, so the character code times the width
					// gives the offset of its hex form.
					output.Write(kblilr.jxqbtb, current * kbljmm.ohbdnm(5), kbljmm.ohbdnm(5));
					continue;
				}
				// Every remaining character is written as its decimal code. For example, code 1234
				// becomes unicodePrefix, then the bytes '1','2','3','4', then the same terminator
				// byte used for low characters.
				output.Write(unicodePrefix, kbljmm.ohbdnm(0), unicodePrefix.Length);
				string code = ((int)current).ToString();
				for (int i = kbljmm.ohbdnm(0); i < code.Length; i += kbljmm.ohbdnm(1))
				{
					output.WriteByte((byte)code[i]);
				}
				output.WriteByte((byte)kbljmm.ohbdnm(113));
			}
		}

		public bool vwfbvf()
		{
			return isActive;
		}

		public kblimd ynu()
		{
			return document;
		}

		public kblime ynv()
		{
			return settings;
		}

		public kblijh ynw()
		{
			return lastElement;
		}

		public kblijl ynx()
		{
			return registry;
		}

		/// <summary>
		/// Draws random values below a fixed bound until one has not been issued before, records it
		/// and returns it.
		/// </summary>
		public int yny()
		{
			while (true)
			{
				int result;
				lock (idRandom)
				{
					result = idRandom.Next(kbljmm.ohbdnm(1326));
				}
				if (!usedIds.Contains(result))
				{
					usedIds.Add(result);
					return result;
				}
			}
		}

		/// <summary>
		/// Maps the settings' writer kind to one of three strategies. An unknown kind throws
		/// ArgumentException, which the IOException handler does not catch.
		/// </summary>
		public void ynz()
		{
			try
			{
				int kind = settings.cyaaia();
				switch (kind - kbljmm.ohbdnm(1))
				{
				case 2:
					writerStrategy = new kblimp();
					break;
				case 1:
					writerStrategy = new kblimq();
					break;
				case 0:
					writerStrategy = new kblimo();
					break;
				default:
					throw new ArgumentException(kbljmn.uemyro("", 60475));
				}
			}
			catch (IOException)
			{
				writerStrategy = new kblimq();
			}
		}

		/// <summary>
		/// Writes one byte only when the settings' cyaaif flag is on; it is the same constant the
		/// text writer compares against to emit a line break.
		/// </summary>
		public void vwfbvf(Stream output)
		{
			if (ynv().cyaaif())
			{
				output.WriteByte((byte)kbljmm.ohbdnm(16));
			}
		}

		public void vwfbvf(bool value)
		{
			isActive = value;
		}

		/// <summary>
		/// Left empty on purpose: the content is written by the document and by the elements
		/// themselves.
		/// </summary>
		public override void ywdgql(Stream output)
		{
		}
	}
}
