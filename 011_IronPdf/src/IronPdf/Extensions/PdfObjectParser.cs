/*
 * Builds object trees from the token sequence of a ywnhyw lexer. ReadObject pulls one token and
 * either wraps it as a leaf object or recurses into ReadArray or ReadDictionary. Those two call
 * ReadObject in turn until they reach a closing token. All reading goes through NextToken, which
 * skips tokens of one kind. The lexer is the only state, and it can be swapped through the Lexer
 * property between reads.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PdfObjectParser
    {
        public const int Offset = 0xc8;

        private ywnhyw lexer;

        public PdfObjectParser(ywnhyw lexer)
        {
            this.lexer = lexer;
        }

        public ywnhyw GetLexer()
        {
            return this.lexer;
        }

        /// <summary>
        /// Keeps advancing past tokens whose kind equals llstbb(2). It returns false only when
        /// sfeyml reports no further token.
        /// </summary>
        public bool NextToken()
        {
            while (this.lexer.sfeyml())
            {
                if (this.lexer.aifdic != ywnjqh.llstbb(2))
                    return ywnjqh.llstbb(1) != 0;
            }
            return ywnjqh.llstbb(0) != 0;
        }

        /// <summary>
        /// A passed-in list is cleared and reused, not appended to. Reading stops when tokens run
        /// out, or after adding an item whose rlbxlz equals llstbb(338); that marker item stays in
        /// the list.
        /// </summary>
        public ArrayList ReadAll(ArrayList list)
        {
            if (list == null)
                list = new ArrayList();
            else
                list.Clear();
            ywnhxc item;
            while ((item = this.ReadObject()) != null)
            {
                list.Add(item);
                if (item.rlbxlz == ywnjqh.llstbb(338))
                    break;
            }
            return list;
        }

        /// <summary>
        /// Running out of tokens before the closing kind throws. Items are negated back through
        /// rlbxlz and compared with raw token kinds, because ReadObject stores unhandled kinds
        /// negated.
        /// </summary>
        public ywnhvh ReadArray()
        {
            ywnhvh array = new ywnhvh();
            while (true)
            {
                ywnhxc item = this.ReadObject();
                if (item == null)
                    throw new IOException();
                int kind = item.rlbxlz;
                if (-kind == ywnjqh.llstbb(5))
                    break;
                if (-kind == ywnjqh.llstbb(8))
                    throw new IOException(ywnjqk.llstbl("΢", 58168));
                array.svbhcp(item);
            }
            return array;
        }

        /// <summary>
        /// Each entry must start with a llstbb(7) token used as the key, and a llstbb(8) token ends
        /// the dictionary. An immediate end yields an empty dictionary. A missing value, or a value
        /// that is a closing marker, throws IOException.
        /// </summary>
        public ywnhwa ReadDictionary()
        {
            ywnhwa dictionary = new ywnhwa();
            while (true)
            {
                if (!this.NextToken())
                    throw new IOException(ywnjqk.llstbl("΢", 60840));
                if (this.lexer.aifdic == ywnjqh.llstbb(8))
                    break;
                if (this.lexer.aifdic != ywnjqh.llstbb(7))
                    throw new IOException(ywnjqk.llstbl("΢", 58655));
                ywnhwx key = new ywnhwx(this.lexer.aifdib, ywnjqh.llstbb(0) != 0);
                ywnhxc value = this.ReadObject();
                if (value == null)
                    throw new IOException(ywnjqk.llstbl("΢", 60840));
                int kind = value.rlbxlz;
                if (-kind == ywnjqh.llstbb(8))
                    throw new IOException(ywnjqk.llstbl("΢", 62477));
                if (-kind == ywnjqh.llstbb(5))
                    throw new IOException(ywnjqk.llstbl("΢", 59644));
                dictionary.mtnnwk(key, value);
            }
            return dictionary;
        }

        public ywnhxc ReadObject()
        {
            if (!this.NextToken())
                return null;
            int kind = this.lexer.aifdic;
            // Cases are offsets from llstbb(1). Cases 6 and 4 recurse, and the others build leaf
            // objects from aifdib.
            switch (kind - ywnjqh.llstbb(1))
            {
                case 6:
                    return this.ReadDictionary();
                case 4:
                    return this.ReadArray();
                case 1:
                    return new ywnhyi(this.lexer.aifdib, (string)null).ygugsk(this.lexer.sfeymj());
                case 2:
                    return new ywnhwx(this.lexer.aifdib, ywnjqh.llstbb(0) != 0);
                case 0:
                    return new ywnhxa(this.lexer.aifdib);
                case 9:
                    // Case 9 produces the marker kind that ReadAll stops on.
                    return new ywnhwv(ywnjqh.llstbb(338), this.lexer.aifdib);
                default:
                    // Any unhandled token kind is wrapped with its kind negated, which is how
                    // callers recognise closing tokens.
                    return new ywnhwv(-kind, this.lexer.aifdib);
            }
        }

        public ywnhyw Lexer
        {
            get
            {
                return this.lexer;
            }
            set
            {
                this.lexer = value;
            }
        }
    }
}
