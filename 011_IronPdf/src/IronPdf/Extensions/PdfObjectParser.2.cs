/*
 * Reads objects from a token source. ReadToken skips tokens of one kind, and ReadObject dispatches
 * on the next token's type to build a scalar or to recurse into ReadArray or ReadDictionary.
 * ReadObjects collects objects until input ends or a terminating marker appears. The lexer is the
 * only state, and every read advances it, so the Lexer setter redirects all later reads.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class PdfObjectParser
	{
		public const int DefaultLimit = 200;

		private pwweer lexer;

		public PdfObjectParser(pwweer lexer)
		{
			this.lexer = lexer;
		}

		public pwweer GetLexer()
		{
			return lexer;
		}

		public pwweer Lexer
		{
			get
			{
				return lexer;
			}
			set
			{
				lexer = value;
			}
		}

		public bool ReadToken()
		{
			// Returns true at the first token whose pujdxa is not the skipped kind, and false once
			// yxr reports no more input.
			while (lexer.yxr())
			{
				if (lexer.pujdxa != pwweyq.fcnweh(2))
				{
					return pwweyq.fcnweh(1) != 0;
				}
			}
			return pwweyq.fcnweh(0) != 0;
		}

		public ArrayList ReadObjects(ArrayList list)
		{
			if (list == null)
			{
				list = new ArrayList();
			}
			else
			{
				// A passed-in list is cleared and reused, so its earlier contents are lost.
				list.Clear();
			}
			pwwecx item = null;
			while ((item = ReadObject()) != null)
			{
				list.Add(item);
				// The marker item is added before stopping: objects A, B, marker, C yield [A, B,
				// marker] and leave C unread. The fcnweh(188) value is the same one ReadObject's
				// case 9 passes to pwwecq.
				if (item.lyjpyx == pwweyq.fcnweh(188))
				{
					break;
				}
			}
			return list;
		}

		public pwwebc ReadArray()
		{
			pwwebc array = new pwwebc();
			while (true)
			{
				pwwecx item = ReadObject();
				if (item == null)
				{
					// Running out of input before the closing token is an error, not a short
					// array.
					throw new IOException();
				}
				int type = item.lyjpyx;
				// The negation pairs with ReadObject's default case, which passes -type to pwwecq.
				if (-type == pwweyq.fcnweh(34))
				{
					break;
				}
				if (-type == pwweyq.fcnweh(7))
				{
					throw new IOException(pwweyr.bddbwd("", 57996));
				}
				array.uwbxmh(item);
			}
			return array;
		}

		public pwwebv ReadDictionary()
		{
			pwwebv dictionary = new pwwebv();
			while (true)
			{
				if (!ReadToken())
				{
					throw new IOException(pwweyr.bddbwd("", 57910));
				}
				// Keys come straight from ReadToken rather than ReadObject, so any token that is
				// neither the end nor a key throws.
				if (lexer.pujdxa == pwweyq.fcnweh(7))
				{
					break;
				}
				if (lexer.pujdxa != pwweyq.fcnweh(6))
				{
					throw new IOException(pwweyr.bddbwd("", 57975));
				}
				pwwecs key = new pwwecs(lexer.pujdwv, pwweyq.fcnweh(0) != 0);
				pwwecx value = ReadObject();
				if (value == null)
				{
					throw new IOException(pwweyr.bddbwd("", 57910));
				}
				int type = value.lyjpyx;
				if (-type == pwweyq.fcnweh(7))
				{
					throw new IOException(pwweyr.bddbwd("", 61086));
				}
				if (-type == pwweyq.fcnweh(34))
				{
					throw new IOException(pwweyr.bddbwd("", 58025));
				}
				dictionary.snpanp(key, value);
			}
			return dictionary;
		}

		public pwwecx ReadObject()
		{
			if (!ReadToken())
			{
				return null;
			}
			int type = lexer.pujdxa;
			// Cases are offsets from fcnweh(1); unlisted types fall to the default, which wraps
			// the negated type.
			switch (type - pwweyq.fcnweh(1))
			{
			case 6:
				return ReadDictionary();
			case 4:
				return ReadArray();
			case 1:
				return new pwweed(lexer.pujdwv, null).yooepf(lexer.yxo());
			case 2:
				return new pwwecs(lexer.pujdwv, pwweyq.fcnweh(0) != 0);
			case 0:
				return new pwwecv(lexer.pujdwv);
			case 9:
				return new pwwecq(pwweyq.fcnweh(188), lexer.pujdwv);
			default:
				return new pwwecq(-type, lexer.pujdwv);
			}
		}
	}
}
