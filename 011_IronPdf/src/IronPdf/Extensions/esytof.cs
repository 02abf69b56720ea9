/*
 * Turns the token stream of an esytrm into esytps objects. vccijw advances the shared tokenizer
 * past tokens of one skipped kind. vccika reads the token it stops on and builds one object from
 * its kind. vccijz recurses through vccika to fill an esytoq from key/value pairs, and vccijx
 * collects objects into a list until a terminating kind appears. All of these read and advance the
 * same tokenizer field, so each call continues where the previous one stopped.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esytof
    {
        public const int phnliq = 200;

        /// <summary>
        /// Shared cursor for every read method; replacing it through pxhssx redirects all later
        /// parsing.
        /// </summary>
        private esytrm tokenizer;

        public esytof(esytrm source)
        {
            tokenizer = source;
        }

        public esytrm vccijv()
        {
            return tokenizer;
        }

        /// <summary>
        /// Advances with fgaskx and returns at the first token whose kind differs from vnctql(1),
        /// leaving it current; returns the other flag once the tokenizer is exhausted.
        /// </summary>
        public bool vccijw()
        {
            while (tokenizer.fgaskx())
            {
                int num = tokenizer.pxrwlp;
                int num2 = esyylg.vnctql(1);
                if (num != num2)
                {
                    return esyylg.vnctql(2) != 0;
                }
            }

            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// Reuses the caller's list after clearing it, or allocates one when null; stops at end of
        /// input or after the terminating item.
        /// </summary>
        public System.Collections.ArrayList vccijx(System.Collections.ArrayList items)
        {
            if (items == null)
            {
                items = new System.Collections.ArrayList();
            }
            else
            {
                items.Clear();
            }

            esytps item;
            while ((item = vccika()) != null)
            {
                items.Add(item);
                // The item is added before this check, so the terminator is part of the returned
                // list.
                if (item.kxboun == esyylg.vnctql(1491))
                {
                    break;
                }
            }

            return items;
        }

        /// <summary>
        /// Loops until a closing token; each key must have kind vnctql(5), and running out of
        /// tokens or a missing value throws IOException.
        /// </summary>
        public esytoq vccijz()
        {
            esytoq dictionary = new esytoq();
            while (true)
            {
                if (!vccijw())
                {
                    throw new System.IO.IOException(esyylf.vnctqi(520078));
                }

                if (tokenizer.pxrwlp == esyylg.vnctql(7))
                {
                    break;
                }

                if (tokenizer.pxrwlp != esyylg.vnctql(5))
                {
                    throw new System.IO.IOException(esyylf.vnctqi(520102));
                }

                // The key is built from the current token text before vccika advances the
                // tokenizer to the value.
                esytpn key = new esytpn(tokenizer.pxrwlo, esyylg.vnctql(0) != 0);
                esytps value = vccika();
                if (value == null)
                {
                    throw new System.IO.IOException(esyylf.vnctqi(520078));
                }

                int num = value.kxboun;
                // kxboun is negated before comparison, so these checks reject values whose stored
                // kind is the negative of these two token kinds.
                if (-num == esyylg.vnctql(7))
                {
                    throw new System.IO.IOException(esyylf.vnctqi(520004));
                }

                if (-num == esyylg.vnctql(33))
                {
                    throw new System.IO.IOException(esyylf.vnctqi(520052));
                }

                dictionary.qabicz(key, value);
            }

            return dictionary;
        }

        public esytps vccika()
        {
            if (!vccijw())
            {
                return null;
            }

            int kind = tokenizer.pxrwlp;
            // Cases are offsets from vnctql(2); case 6 recurses into vccijz, so nesting depth
            // follows the input.
            switch (kind - esyylg.vnctql(2))
            {
                case 6:
                    return vccijz();
                case 4:
                    return vccijy();
                case 1:
                    return new esytqy(tokenizer.pxrwlo, (string)null).lonbva(tokenizer.fgaskv());
                case 2:
                    return new esytpn(tokenizer.pxrwlo, esyylg.vnctql(0) != 0);
                case 0:
                    return new esytpq(tokenizer.pxrwlo);
                case 9:
                    return new esytpl(esyylg.vnctql(1491), tokenizer.pxrwlo);
                default:
                    // Unlisted kinds become esytpl with the kind negated.
                    return new esytpl(-kind, tokenizer.pxrwlo);
            }
        }

        /// <summary>
        /// Same tokenizer as vccijv, but writable, allowing the parser to be pointed at another
        /// source.
        /// </summary>
        public esytrm pxhssx
        {
            get
            {
                return tokenizer;
            }
            set
            {
                tokenizer = value;
            }
        }
    }
}
