/*
 * Turns a token stream into PDF objects. ReadObject takes the next meaningful token and dispatches
 * on its type, and it recurses through ReadArray and ReadDictionary for nested containers. Parse
 * collects top-level objects into a list until input ends or an object with the fixed literal type
 * appears. Every read advances the one shared tokenizer, so other reads on it between calls shift
 * what these methods see.
 */
using System.IO;
using System.Collections;

namespace IronPdf.Extensions {
    internal sealed class ContentParser
    {
        public const int CommandType = 200;
        private PdfTokenizer tokenizer;

        public ContentParser(PdfTokenizer tokenizer) {
            this.tokenizer = tokenizer;
        }

        public PdfTokenizer GetTokenizer() {
            return tokenizer;
        }

        /// <summary>
        /// Skips every token whose type matches one constant and leaves the first other token
        /// current on the tokenizer. When the tokenizer runs out, it returns the other result,
        /// which ReadObject treats as the end of input.
        /// </summary>
        public bool NextValidToken()
		{
			while (tokenizer.NextToken()) {
				if (tokenizer.TokenType != RuntimeConstants.Get(2)) {
					return RuntimeConstants.Get(1) != 0;
				}
			}

			return RuntimeConstants.Get(0) != 0;
		}
		
		/// <summary>
		/// The passed list is cleared and reused, or created when null, so results from an earlier
		/// call never leak in. The literal that stops the loop is still added as the last element.
		/// </summary>
		public ArrayList Parse(ArrayList list) {
			if (list == null) {
				list = new ArrayList();
			} else {
				list.Clear();
			}
			PdfObject obj = null;

			while ((obj = ReadObject()) != null) {
				list.Add(obj);
				if (obj.Type == RuntimeConstants.Get(339)) {
					break;
				}
			}

			return list;
		}

        /// <summary>
        /// Reads elements until the closing token arrives. The negation mirrors the sign that
        /// ReadObject's default branch gives to unclassified tokens. A dictionary-end token, or
        /// input that runs out, throws instead of ending the array.
        /// </summary>
        public PdfArray ReadArray()
		{
			var array = new PdfArray();
			while (true)
			{
				var obj = ReadObject();
				if (obj == null) {
					throw new IOException();
				}
				var type = obj.Type;
				if (-type == RuntimeConstants.Get(5)) {
					break;
				}
				if (-type == RuntimeConstants.Get(8)) {
					throw new IOException (StringResources.Get("", 57778));
				}
				array.Add(obj);
			}
			return array;
		}

        /// <summary>
        /// Keys must be name tokens, and the loop ends only on the dictionary-end token. A value
        /// that is missing, or is a bare closing token, throws instead of being stored.
        /// </summary>
        public PdfDictionary ReadDictionary()
        {
            var dictionary = new PdfDictionary();
            while (true)
            {
                if (!NextValidToken()) {
                    throw new IOException (StringResources.Get("", 63387));
                }

                if (tokenizer.TokenType == RuntimeConstants.Get(8)) {
                    break;
                }
                if (tokenizer.TokenType != RuntimeConstants.Get(7)) {
                    throw new IOException (StringResources.Get("", 58824));
                }

                var name = new PdfName(tokenizer.StringValue, RuntimeConstants.Get(0) != 0);

                var value = ReadObject();
                if (value == null) {
                    throw new IOException (StringResources.Get("", 63387));
                }
                var type = value.Type;
                if (-type == RuntimeConstants.Get(8)) {
                    throw new IOException (StringResources.Get("", 57646));
                }
                if (-type == RuntimeConstants.Get(5)) {
                    throw new IOException (StringResources.Get("", 63717));
                }
                dictionary.Put(name, value);
            }
            return dictionary;
        }

        /// <summary>
        /// The token type minus a base constant picks the object kind. For example, offset 4 starts
        /// an array and offset 6 starts a dictionary, and both recurse back here for each element.
        /// </summary>
        public PdfObject ReadObject() {
            var found = NextValidToken();

            if (!found) {
                return null;
            }

            int type = tokenizer.TokenType;

            switch (type - RuntimeConstants.Get(1)) {
            case 6: {
                return ReadDictionary();
            }
            case 4: {
                return ReadArray();
            }
            case 1: {
                return new PdfString(tokenizer.StringValue, null).SetHexWriting(tokenizer.IsHexString());
            }
            case 2: {
                return new PdfName(tokenizer.StringValue, RuntimeConstants.Get(0) != 0);
            }
            case 0: {
                return new PdfNumber(tokenizer.StringValue);
            }
            case 9: {
                return new PdfLiteral(RuntimeConstants.Get(339), tokenizer.StringValue);
            }
            // Any other token becomes a literal whose type is the negated token type. ReadArray
            // and ReadDictionary test that negated type to spot closing tokens.
            default: {
                return new PdfLiteral(-type, tokenizer.StringValue);
            }
            }
        }

        /// <summary>
        /// Replacing the tokenizer redirects all later reads, and GetTokenizer returns the same
        /// field.
        /// </summary>
        public PdfTokenizer Tokenizer {
            get { return tokenizer; }
            set { tokenizer = value; }
        }
    }
}
