/*
 * Receives parse callbacks while a stream is read and passes hyphenation data on to the lmbtoq
 * consumer. ajbjcc(Stream, lmbtoq) stores the consumer and hands this object to lmbtdu.fubdvf.
 * tsukiz handles element starts and sets currentElement and hyphenChar. tsukja splits text into
 * pieces and sends each one on according to currentElement. tsukix flushes the buffered token and
 * resets the state. Exception entries mix plain strings with lmbtol objects, and
 * NormalizeException keeps them in that form.
 */
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class lmbtor : lmbtds
	{
		internal const int ElementClasses = 1;

		internal const int ElementExceptions = 2;

		internal const int ElementHyphen = 4;

		internal const int ElementPatterns = 3;

		internal lmbtoq consumer;

		internal int currentElement;

		internal ArrayList exception;

		internal char hyphenChar;

		internal StringBuilder token;

		#region Constructors

		/// <summary>
		/// Starts with an empty token buffer. The default hyphenChar can be replaced by a start
		/// element whose attribute is exactly one character long.
		/// </summary>
		public lmbtor()
		{
			token = new StringBuilder();
			hyphenChar = (char)lmbyhb.ykscjw(50);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Builds the word by joining plain strings with each lmbtol's epndpu field. Every item
		/// that is not a string is cast to lmbtol, so any other type throws.
		/// </summary>
		protected string GetExceptionWord(ArrayList items)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lmbyhb.ykscjw(0); i < items.Count; i += lmbyhb.ykscjw(1))
			{
				object obj = items[i];
				if (!(obj is string))
				{
					stringBuilder.Append(((lmbtol)obj).epndpu);
				}
				else
				{
					stringBuilder.Append((string)obj);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Removes every digit, so "a1b2c" becomes "abc". The text with digits is passed separately
		/// to ajbjcc(string).
		/// </summary>
		protected static string GetPattern(string word)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lmbyhb.ykscjw(0); i < word.Length; i += lmbyhb.ykscjw(1))
			{
				if (!char.IsDigit(word[i]))
				{
					stringBuilder.Append(word[i]);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Splits each string at hyphenChar into text parts and an lmbtol that holds the hyphen.
		/// Items that are not strings pass through unchanged. With '-' as the hyphen, "ab-cd" gives
		/// "ab", lmbtol("-"), "cd". A leading hyphen adds an empty string first, while a trailing
		/// hyphen adds no empty string after it.
		/// </summary>
		protected ArrayList NormalizeException(ArrayList items)
		{
			ArrayList arrayList = new ArrayList();
			for (int i = lmbyhb.ykscjw(0); i < items.Count; i += lmbyhb.ykscjw(1))
			{
				object obj = items[i];
				if (!(obj is string text))
				{
					arrayList.Add(obj);
					continue;
				}
				StringBuilder stringBuilder = new StringBuilder();
				for (int j = 0; j < text.Length; j++)
				{
					char c = text[j];
					if (c != hyphenChar)
					{
						stringBuilder.Append(c);
					}
					else
					{
						arrayList.Add(stringBuilder.ToString());
						stringBuilder.Length = lmbyhb.ykscjw(0);
						char[] value = new char[lmbyhb.ykscjw(1)]
						{
							hyphenChar
						};
						arrayList.Add(new lmbtol(new string(value), null, null));
					}
				}
				// This check stops an empty tail from being added after a trailing hyphen.
				if (stringBuilder.Length > lmbyhb.ykscjw(0))
				{
					arrayList.Add(stringBuilder.ToString());
				}
			}
			return arrayList;
		}

		public void tsukiw()
		{
		}

		public void tsukix(string name)
		{
			int length = token.Length;
			if (length > 0)
			{
				string text = token.ToString();
				switch (currentElement)
				{
				case ElementClasses:
					consumer.psthnp(text);
					break;
				case ElementExceptions:
					exception.Add(text);
					exception = NormalizeException(exception);
					// The consumer receives a clone of the list, so later changes to exception
					// don't reach it.
					consumer.psthnq(GetExceptionWord(exception), (ArrayList)exception.Clone());
					break;
				case ElementPatterns:
					consumer.psthnr(GetPattern(text), ajbjcc(text));
					break;
				}
				// In this state the buffered text is kept, and the state falls back to the
				// exception-list state below.
				if (currentElement != lmbyhb.ykscjw(8))
				{
					token.Length = lmbyhb.ykscjw(0);
				}
			}
			if (currentElement == lmbyhb.ykscjw(8))
			{
				currentElement = lmbyhb.ykscjw(7);
			}
			else
			{
				currentElement = lmbyhb.ykscjw(0);
			}
		}

		public void ajbjcc(Stream stream, lmbtoq receiver)
		{
			consumer = receiver;
			// The finally block disposes the stream even when parsing throws. Any error from
			// Dispose is swallowed so it can't replace the parse exception.
			try
			{
				lmbtdu.fubdvf(this, stream);
			}
			finally
			{
				try
				{
					stream.Dispose();
				}
				catch
				{
				}
			}
		}

		public void tsukiy()
		{
		}

		/// <summary>
		/// Chooses the next state from the element name, and clears the token buffer on every call.
		/// </summary>
		public void tsukiz(string name, Hashtable attributes)
		{
			if (name.Equals(lmbyha.ykscjw(326215)))
			{
				string value = (string)attributes[lmbyha.ykscjw(326235)];
				if (value != null && value.Length == lmbyhb.ykscjw(1))
				{
					hyphenChar = value[lmbyhb.ykscjw(0)];
				}
			}
			else if (!name.Equals(lmbyha.ykscjw(326229)))
			{
				if (!name.Equals(lmbyha.ykscjw(320941)))
				{
					if (!name.Equals(lmbyha.ykscjw(320932)))
					{
						// Before the lmbtol built from the element's three attributes is added,
						// any pending token text goes into the list so the parts stay in order.
						if (name.Equals(lmbyha.ykscjw(320953)))
						{
							if (token.Length > lmbyhb.ykscjw(0))
							{
								exception.Add(token.ToString());
							}
							exception.Add(new lmbtol((string)attributes[lmbyha.ykscjw(320946)], (string)attributes[lmbyha.ykscjw(320910)], (string)attributes[lmbyha.ykscjw(320907)]));
							currentElement = lmbyhb.ykscjw(8);
						}
					}
					else
					{
						currentElement = lmbyhb.ykscjw(7);
						exception = new ArrayList();
					}
				}
				else
				{
					currentElement = lmbyhb.ykscjw(18);
				}
			}
			else
			{
				currentElement = lmbyhb.ykscjw(1);
			}
			token.Length = lmbyhb.ykscjw(0);
		}

		public void tsukja(string characters)
		{
			lmbtab lmbtab2 = new lmbtab(characters);
			while (lmbtab2.avbq())
			{
				string text = lmbtab2.avbr();
				switch (currentElement)
				{
				case ElementClasses:
					consumer.psthnp(text);
					break;
				case ElementExceptions:
					exception.Add(text);
					exception = NormalizeException(exception);
					consumer.psthnq(GetExceptionWord(exception), (ArrayList)exception.Clone());
					// Clearing the list after each word keeps the next word from inheriting its
					// parts.
					exception.Clear();
					break;
				case ElementPatterns:
					consumer.psthnr(GetPattern(text), ajbjcc(text));
					break;
				}
			}
		}

		#endregion
	}
}
