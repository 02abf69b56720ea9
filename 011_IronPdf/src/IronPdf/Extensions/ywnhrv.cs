/*
 * Holds one output element: its layout numbers (offset, width, height, spacing, indent, rotation,
 * border width), two ywnhqm font objects, flags, a name and a field code, and writes it to a
 * stream as fixed byte segments mixed with values encoded by kwbqsb. ykvxjx writes the full
 * object; fieldCode decides the code it writes and whether it takes the colour branch or the name
 * branch, and the method ends by calling ykvxju for the shared geometry block and then
 * ldinxb.bmtqbp. ykvxjv writes a shorter form whose leading marker depends on kind, and it also
 * reuses ykvxju. Elements can be chained through previous, and ykvxih moves an element's offset
 * using the previous element's offset and width, so elements must be positioned in chain order.
 * Both constructors take a new object number from ldinxb.bmtqbn.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The first base type takes the ywnhsl in its constructor and supplies ldinxb, ldinxa, ldinwx,
    /// ldinxc, ldinxd and the kwbqsb encoder that every write below uses.
    /// </summary>
    internal sealed class ywnhrv : ywnhpt, ywnhpr, ywnhpq, ywnhnt
    {
        public const int ldioec = 2;
        public const int ldioed = 1;
        public const int ldioee = 0;
        public const int ldioef = 1000;
        public const int ldioeg = 1022;
        public const int ldioeh = 1000;
        public const int ldioei = 1023;
        public const int ldioej = 1006;
        public const int ldioek = 3;
        public const int ldioel = 5;
        public const int ldioem = 1004;
        public const int ldioen = 1002;
        public const int ldioeo = 1255;
        public const int ldioep = 1;
        public const int ldioeq = 1005;
        public const int ldioer = 1007;
        public const int ldioes = -1;
        public const int ldioet = 2;
        public const int ldioeu = 4;
        public const int ldioev = 1003;
        public const int ldioew = 1001;
        /// <summary>
        /// Static byte sequences that the write methods copy to the stream unchanged between
        /// computed values; the output layout follows the order in which the methods write them,
        /// not the number in each name.
        /// </summary>
        private static readonly byte[] segment01;
        private static readonly byte[] segment02;
        private static readonly byte[] segment03;
        private static readonly byte[] segment04;
        private static readonly byte[] segment05;
        private static readonly byte[] segment06;
        private static readonly byte[] segment07;
        private static readonly byte[] segment08;
        private static readonly byte[] segment09;
        private static readonly byte[] segment10;
        private static readonly byte[] segment11;
        private static readonly byte[] segment12;
        private static readonly byte[] segment13;
        private static readonly byte[] segment14;
        private static readonly byte[] segment15;
        private static readonly byte[] segment16;
        private static readonly byte[] segment17;
        private static readonly byte[] segment18;
        private static readonly byte[] segment19;
        private static readonly byte[] segment20;
        private static readonly byte[] segment21;
        private static readonly byte[] segment22;
        private static readonly byte[] segment23;
        private static readonly byte[] segment24;
        /// <summary>
        /// Chooses which ywnhqo marker ykvxjv writes: 0, 1 and 2 each have their own array, 3 and 8
        /// share one, and any other value writes no marker.
        /// </summary>
        private int kind;
        private string name;
        private ywnhmx options;
        private int width;
        /// <summary>
        /// primaryFont is written by ykvxjx only when fieldCode equals llstbb(278); in every other
        /// case secondaryFont is written, and ykvxjx also always looks up the ugmncn of
        /// secondaryFont.
        /// </summary>
        private ywnhqm primaryFont;
        private ywnhqm secondaryFont;
        private bool marked;
        private bool visible;
        /// <summary>
        /// Horizontal position written twice at the start of ykvxju; ykvxih adds to it, so it holds
        /// an accumulated value rather than only the value last set.
        /// </summary>
        private int offset;
        /// <summary>
        /// Readonly; the first constructor sets it to -1, which ykvxjx treats as absent and so
        /// writes no segment12 entry. The copy constructor never assigns it, so a copy holds zero,
        /// and ykvxjx writes segment12 followed by zero for that copy.
        /// </summary>
        private readonly int reference;
        private int colorValue;
        /// <summary>
        /// Link to the element placed before this one; ykvxih reads its offset and width, and a
        /// null link leaves offset unchanged.
        /// </summary>
        private ywnhrv previous;
        private int column;
        private int borderWidth;
        private ywnhrt group;
        private int height;
        private int spacing;
        /// <summary>
        /// Readonly number that each constructor obtains from ldinxb.bmtqbn; ykvxjx writes it after
        /// segment20, so two instances never share it unless bmtqbn returns the same value twice.
        /// </summary>
        private readonly int objectNumber;
        private int indent;
        private int rotation;
        /// <summary>
        /// Chooses the value ykvxjx writes twice near its start, and also whether it writes colour
        /// or name and which font it writes; the first constructor starts it at -1.
        /// </summary>
        private int fieldCode;
        /// <summary>
        /// Builds an element with default values: the name comes from ywnjqk.llstbl, visible and
        /// borderWidth both come from llstbb(1), and two fonts are created whose ywnhnd settings
        /// differ only in the first argument.
        /// </summary>
        public ywnhrv(ywnhsl document) : base(document)
        {
            name = ywnjqk.llstbl("", 57365);
            // visible is true whenever llstbb(1) returns a nonzero value.
            visible = ywnjqh.llstbb(1) != 0;
            reference = -1;
            borderWidth = ywnjqh.llstbb(1);
            // This -1 lasts only until the next assignment overwrites it with the number from
            // bmtqbn.
            objectNumber = -1;
            fieldCode = -1;
            objectNumber = ldinxb.bmtqbn();
            // secondaryFont is built directly as a ywnhqm, and its ywnhnd first argument is
            // llstbb(6); primaryFont on the next statement goes through ykvxjd, which wraps a
            // ywnhnd whose first argument is llstbb(7).
            ykvxjg(new ywnhqm(ldinxb, new ywnhnd(ywnjqh.llstbb(6), ywnjqh.llstbd(121), ywnjqh.llstbb(0),
                new ywnhmt(ywnjqh.llstbb(0), ywnjqh.llstbb(0), ywnjqh.llstbb(0)))));
            ykvxjd(new ywnhnd(ywnjqh.llstbb(7), ywnjqh.llstbd(121), ywnjqh.llstbb(0),
                new ywnhmt(ywnjqh.llstbb(0), ywnjqh.llstbb(0), ywnjqh.llstbb(0))));
        }

        /// <summary>
        /// Copy constructor: it takes a new object number instead of the source's, and copies the
        /// layout values, name, kind, field code, group and both font fields, which it assigns
        /// rather than rebuilds. marked, visible, rotation, colorValue, options and previous are
        /// not copied, so they keep their type defaults; a copied element therefore has no previous
        /// link and is not visible until ykvxjt is called.
        /// </summary>
        public ywnhrv(ywnhrv source) : base(source.ldinxb)
        {
            objectNumber = ldinxb.bmtqbn();
            // ldinxc and ldinxd are inherited state; ldinxd decides whether ykvxjv writes the
            // optional ywnhqb.ldinxd segment.
            ldinxc = source.ldinxc;
            ldinxd = source.ldinxd;
            kind = source.kind;
            name = source.name;
            width = source.width;
            primaryFont = source.primaryFont;
            secondaryFont = source.secondaryFont;
            offset = source.offset;
            column = source.column;
            borderWidth = source.borderWidth;
            group = source.group;
            height = source.height;
            spacing = source.spacing;
            indent = source.indent;
            fieldCode = source.fieldCode;
        }

        /// <summary>
        /// Writes the indent entry, the ywnhrt.ldiodo prefix followed by the encoded indent, only
        /// when indent is greater than llstbb(0); otherwise it writes nothing.
        /// </summary>
        protected void ykvxig(Stream output)
        {
            if (indent > ywnjqh.llstbb(0))
            {
                output.Write(ywnhrt.ldiodo, ywnjqh.llstbb(0), ywnhrt.ldiodo.Length);
                output.Write(kwbqsb(indent), ywnjqh.llstbb(0), kwbqsb(indent).Length);
            }
        }

        /// <summary>
        /// Moves this element to follow its predecessor by adding the predecessor's offset and
        /// width to its own offset. Example: with offset 10, previous offset 100 and previous width
        /// 50, offset becomes 160. The addition accumulates, so a second call adds 150 again. The
        /// predecessor must already be positioned, because its current offset is read at the moment
        /// of the call.
        /// </summary>
        protected internal void ykvxih()
        {
            if (previous != null)
            {
                offset = offset + previous.ykvxin() + previous.ykvxik();
            }
        }

        public int ykvxii()
        {
            return kind;
        }

        public string ykvxij()
        {
            return name;
        }

        public int ykvxik()
        {
            return width;
        }

        public ywnhqm ykvxil()
        {
            return primaryFont;
        }

        public ywnhqm ykvxim()
        {
            return secondaryFont;
        }

        public int ykvxin()
        {
            return offset;
        }

        public int ykvxio()
        {
            return rotation;
        }

        public int ykvxip()
        {
            return colorValue;
        }

        public int ykvxiq()
        {
            return indent;
        }

        public ywnhrv ykvxir()
        {
            return previous;
        }

        public int ykvxis()
        {
            return column;
        }

        public int ykvxit()
        {
            return borderWidth;
        }

        public int ykvxiu()
        {
            return fieldCode;
        }

        public ywnhrt ykvxiv()
        {
            return group;
        }

        public int ykvxiw()
        {
            return height;
        }

        public int ykvxix()
        {
            return spacing;
        }

        public bool ykvxiy()
        {
            return marked;
        }

        public bool ykvxiz()
        {
            return visible;
        }

        public void ykvxja(int value)
        {
            kind = value;
        }

        public void ykvxjb(string value)
        {
            name = value;
        }

        public void ykvxjc(ywnhmx value)
        {
            options = value;
        }

        /// <summary>
        /// Unlike ykvxjf, this wraps the ywnhnd settings in a new ywnhqm bound to ldinxb before
        /// storing it as primaryFont.
        /// </summary>
        public void ykvxjd(ywnhnd value)
        {
            primaryFont = new ywnhqm(ldinxb, value);
        }

        public void ykvxje(int value)
        {
            width = value;
        }

        public void ykvxjf(ywnhqm value)
        {
            primaryFont = value;
        }

        /// <summary>
        /// Sets secondaryFont, the font ykvxjx writes in every case except fieldCode equal to
        /// llstbb(278), and the font whose gttnvb value ykvxjv scales.
        /// </summary>
        public void ykvxjg(ywnhqm value)
        {
            secondaryFont = value;
        }

        /// <summary>
        /// Overwrites offset outright; calling ykvxih afterwards adds the predecessor's extent on
        /// top of this value.
        /// </summary>
        public void ykvxjh(int value)
        {
            offset = value;
        }

        public void ykvxji(bool value)
        {
            marked = value;
        }

        public void ykvxjj(int value)
        {
            rotation = value;
        }

        public void ykvxjk(int value)
        {
            colorValue = value;
        }

        public void ykvxjl(int value)
        {
            indent = value;
        }

        /// <summary>
        /// Sets the predecessor that ykvxih reads; passing null makes ykvxih leave offset
        /// unchanged.
        /// </summary>
        public void ykvxjm(ywnhrv value)
        {
            previous = value;
        }

        public void ykvxjn(int value)
        {
            column = value;
        }

        public void ykvxjo(int value)
        {
            borderWidth = value;
        }

        public void ykvxjp(int value)
        {
            fieldCode = value;
        }

        public void ykvxjq(ywnhrt value)
        {
            group = value;
        }

        public void ykvxjr(int value)
        {
            height = value;
        }

        public void ykvxjs(int value)
        {
            spacing = value;
        }

        public void ykvxjt(bool value)
        {
            visible = value;
        }

        /// <summary>
        /// The override writes nothing; ykvxjx and ykvxjv are the methods that actually write this
        /// element.
        /// </summary>
        public override void ykvxjw(Stream output)
        {
        }

        /// <summary>
        /// Writes the full object: a header and the mapped field code twice, then rotation, border
        /// width, flags and optional reference, the object number, then either colour or name,
        /// segment markers, a font reference, a looked-up value, the ykvxju geometry, and finally
        /// control passes to ldinxb.bmtqbp. Every value goes through kwbqsb, and each call site
        /// calls it twice, once for the bytes and once for the length, so kwbqsb must return the
        /// same length for the same input.
        /// </summary>
        public void ykvxjx(Stream output)
        {
            output.Write(ldinxa, ywnjqh.llstbb(0), ldinxa.Length);
            output.Write(segment01, ywnjqh.llstbb(0), segment01.Length);
            output.Write(segment23, ywnjqh.llstbb(0), segment23.Length);
            // The field code is turned into one written value. Codes up to llstbb(3938) go through
            // two nested switches; larger codes are checked against three specific values, and any
            // code at or above llstbb(1760) that matches no case is written as its distance from
            // llstbb(1760).
            var code = fieldCode;
            if (code <= ywnjqh.llstbb(3938))
            {
                // A code whose offset from llstbb(1) is 0 to 4 writes kwbqsb of llstbb(0),
                // llstbb(7), llstbb(2), llstbb(1) or llstbb(6), in that order of cases. For
                // example, an offset of 2 writes kwbqsb(llstbb(2)).
                switch (code - ywnjqh.llstbb(1))
                {
                    case 0:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
                            break;
                        }

                    case 1:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(7)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(7)).Length);
                            break;
                        }

                    case 2:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(2)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(2)).Length);
                            break;
                        }

                    case 3:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(1)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(1)).Length);
                            break;
                        }

                    case 4:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(6)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(6)).Length);
                            break;
                        }

                    default:
                        // Reached when the offset from llstbb(1) is outside 0 to 4. An offset of 0
                        // to 7 from llstbb(1760) then picks one of eight fixed values; for
                        // example, an offset of 4 writes kwbqsb(llstbb(35)).
                        switch (code - ywnjqh.llstbb(1760))
                        {
                            case 0:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(0)).Length);
                                    break;
                                }

                            case 1:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(1)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(1)).Length);
                                    break;
                                }

                            case 2:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(6)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(6)).Length);
                                    break;
                                }

                            case 3:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(7)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(7)).Length);
                                    break;
                                }

                            case 4:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(35)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(35)).Length);
                                    break;
                                }

                            case 5:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(2)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(2)).Length);
                                    break;
                                }

                            case 6:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(29)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(29)).Length);
                                    break;
                                }

                            case 7:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(5)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(5)).Length);
                                    break;
                                }

                            default:
                                // Any other code at or above llstbb(1760) is written as its
                                // distance from that base, so an offset of 12 writes kwbqsb(12). A
                                // code below the base writes nothing here, which leaves segment23
                                // directly followed by segment24.
                                if (fieldCode >= ywnjqh.llstbb(1760))
                                {
                                    output.Write(kwbqsb(fieldCode - ywnjqh.llstbb(1760)), ywnjqh.llstbb(0),
                                        kwbqsb(fieldCode - ywnjqh.llstbb(1760)).Length);
                                }

                                break;
                        }

                        break;
                }
            }
            else if (code == ywnjqh.llstbb(3939))
            {
                // Reached only when the code is above llstbb(3938) and equals llstbb(3939); the
                // following else-if branches are tested only after these two checks fail.
                output.Write(kwbqsb(ywnjqh.llstbb(80)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(80)).Length);
            }
            else if (code == ywnjqh.llstbb(278))
            {
                output.Write(kwbqsb(ywnjqh.llstbb(81)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(81)).Length);
            }
            else if (code == ywnjqh.llstbb(3834))
            {
                output.Write(kwbqsb(ywnjqh.llstbb(28)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(28)).Length);
            }
            else if (fieldCode >= ywnjqh.llstbb(1760))
            {
                // The same fallback as in the inner default: the distance from llstbb(1760) is
                // written, and nothing is written when the code is below that base.
                output.Write(kwbqsb(fieldCode - ywnjqh.llstbb(1760)), ywnjqh.llstbb(0),
                    kwbqsb(fieldCode - ywnjqh.llstbb(1760)).Length);
            }

            // segment24 separates two copies of the mapped code; the block that follows repeats
            // the mapping above case for case, so any change to one mapping must also be made in
            // the other, or the two written values will no longer match.
            output.Write(segment24, ywnjqh.llstbb(0), segment24.Length);
            code = fieldCode;
            if (code <= ywnjqh.llstbb(3938))
            {
                switch (code - ywnjqh.llstbb(1))
                {
                    case 0:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
                            break;
                        }

                    case 1:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(7)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(7)).Length);
                            break;
                        }

                    case 2:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(2)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(2)).Length);
                            break;
                        }

                    case 3:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(1)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(1)).Length);
                            break;
                        }

                    case 4:
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(6)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(6)).Length);
                            break;
                        }

                    default:
                        switch (code - ywnjqh.llstbb(1760))
                        {
                            case 0:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(0)).Length);
                                    break;
                                }

                            case 1:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(1)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(1)).Length);
                                    break;
                                }

                            case 2:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(6)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(6)).Length);
                                    break;
                                }

                            case 3:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(7)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(7)).Length);
                                    break;
                                }

                            case 4:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(35)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(35)).Length);
                                    break;
                                }

                            case 5:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(2)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(2)).Length);
                                    break;
                                }

                            case 6:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(29)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(29)).Length);
                                    break;
                                }

                            case 7:
                                {
                                    output.Write(kwbqsb(ywnjqh.llstbb(5)), ywnjqh.llstbb(0),
                                        kwbqsb(ywnjqh.llstbb(5)).Length);
                                    break;
                                }

                            default:
                                if (fieldCode >= ywnjqh.llstbb(1760))
                                {
                                    output.Write(kwbqsb(fieldCode - ywnjqh.llstbb(1760)), ywnjqh.llstbb(0),
                                        kwbqsb(fieldCode - ywnjqh.llstbb(1760)).Length);
                                }

                                break;
                        }

                        break;
                }
            }
            else if (code == ywnjqh.llstbb(3939))
            {
                output.Write(kwbqsb(ywnjqh.llstbb(80)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(80)).Length);
            }
            else if (code == ywnjqh.llstbb(278))
            {
                output.Write(kwbqsb(ywnjqh.llstbb(81)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(81)).Length);
            }
            else if (code == ywnjqh.llstbb(3834))
            {
                output.Write(kwbqsb(ywnjqh.llstbb(28)), ywnjqh.llstbb(0),
                    kwbqsb(ywnjqh.llstbb(28)).Length);
            }
            else if (fieldCode >= ywnjqh.llstbb(1760))
            {
                output.Write(kwbqsb(fieldCode - ywnjqh.llstbb(1760)), ywnjqh.llstbb(0),
                    kwbqsb(fieldCode - ywnjqh.llstbb(1760)).Length);
            }

            // Two fixed entries follow, each written as kwbqsb(llstbb(0)) after its own segment;
            // they do not depend on any field of this element.
            output.Write(segment02, ywnjqh.llstbb(0), segment02.Length);
            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
            output.Write(segment03, ywnjqh.llstbb(0), segment03.Length);
            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
            output.Write(segment05, ywnjqh.llstbb(0), segment05.Length);
            // Rotation follows segment05 and border width follows segment14; both are written as
            // they are stored, with no range check.
            output.Write(kwbqsb(rotation), ywnjqh.llstbb(0), kwbqsb(rotation).Length);
            output.Write(segment14, ywnjqh.llstbb(0), segment14.Length);
            output.Write(kwbqsb(borderWidth), ywnjqh.llstbb(0), kwbqsb(borderWidth).Length);
            // The visible and marked flags each add one segment only when they are true; when a
            // flag is false, nothing is written in its place.
            if (visible)
            {
                output.Write(segment21, ywnjqh.llstbb(0), segment21.Length);
            }

            switch (marked)
            {
                case true:
                    {
                        output.Write(segment07, ywnjqh.llstbb(0), segment07.Length);
                        break;
                    }
            }

            output.Write(segment13, ywnjqh.llstbb(0), segment13.Length);
            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
            output.Write(segment06, ywnjqh.llstbb(0), segment06.Length);
            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
            // The reference entry is written only when reference differs from -1.
            if (reference != -1)
            {
                output.Write(segment12, ywnjqh.llstbb(0), segment12.Length);
                output.Write(kwbqsb(reference), ywnjqh.llstbb(0), kwbqsb(reference).Length);
            }

            // This second ldinxa write begins the next part of the output, which is introduced by
            // segment22 and segment20 and numbered by objectNumber.
            output.Write(ldinxa, ywnjqh.llstbb(0), ldinxa.Length);
            output.Write(segment22, ywnjqh.llstbb(0), segment22.Length);
            output.Write(segment20, ywnjqh.llstbb(0), segment20.Length);
            output.Write(kwbqsb(objectNumber), ywnjqh.llstbb(0), kwbqsb(objectNumber).Length);
            // The llstbb(278) code makes this element write its name instead of a colour, here and
            // in the two later tests of the same condition.
            switch (fieldCode != ywnjqh.llstbb(278))
            {
                case true:
                    {
                        output.Write(segment17, ywnjqh.llstbb(0), segment17.Length);
                        // A colour below llstbb(17) is preceded by an extra kwbqsb(llstbb(0)). For
                        // example, colorValue 5 writes that value and then 5, while a colour of
                        // llstbb(17) or more writes only its own value.
                        if (colorValue < ywnjqh.llstbb(17))
                        {
                            output.Write(kwbqsb(ywnjqh.llstbb(0)), ywnjqh.llstbb(0), kwbqsb(ywnjqh.llstbb(0)).Length);
                        }

                        output.Write(kwbqsb(colorValue), ywnjqh.llstbb(0), kwbqsb(colorValue).Length);
                        output.Write(segment18, ywnjqh.llstbb(0), segment18.Length);
                        break;
                    }

                case false:
                    {
                        output.Write(segment15, ywnjqh.llstbb(0), segment15.Length);
                        // The name is handed to ldinxb.bmtqbh together with two bool flags, both
                        // derived from llstbb(0) being nonzero, and it is framed by segment15 and
                        // segment16.
                        ldinxb.bmtqbh(output, name, ywnjqh.llstbb(0) != 0,
                            ywnjqh.llstbb(0) != 0);
                        output.Write(segment16, ywnjqh.llstbb(0), segment16.Length);
                        break;
                    }
            }

            output.Write(ldinwx, ywnjqh.llstbb(0), ldinwx.Length);
            output.Write(ldinxa, ywnjqh.llstbb(0), ldinxa.Length);
            output.Write(segment09, ywnjqh.llstbb(0), segment09.Length);
            // segment11 appears between segment09 and segment10 only in the colour branch; the
            // name branch writes segment10 straight after segment09.
            switch (fieldCode != ywnjqh.llstbb(278))
            {
                case true:
                    {
                        output.Write(segment11, ywnjqh.llstbb(0), segment11.Length);
                        break;
                    }
            }

            output.Write(segment10, ywnjqh.llstbb(0), segment10.Length);
            output.Write(ldinwx, ywnjqh.llstbb(0), ldinwx.Length);
            output.Write(ywnhqn.ldiocy, ywnjqh.llstbb(0), ywnhqn.ldiocy.Length);
            // After the ywnhqn.ldiocy prefix, the gttnva value of one font is written:
            // secondaryFont for every code except llstbb(278), which uses primaryFont.
            switch (fieldCode != ywnjqh.llstbb(278))
            {
                case true:
                    {
                        output.Write(kwbqsb(secondaryFont.gttnva()), ywnjqh.llstbb(0), kwbqsb(secondaryFont.gttnva()).Length);
                        break;
                    }

                case false:
                    {
                        output.Write(kwbqsb(primaryFont.gttnva()), ywnjqh.llstbb(0), kwbqsb(primaryFont.gttnva()).Length);
                        break;
                    }
            }

            // The trailer bytes come from ywnhna.osyctr applied to a string from ywnjqk.llstbl,
            // and they are rebuilt on every call.
            var trailer = ywnhna.osyctr(ywnjqk.llstbl("", 59246));
            output.Write(trailer, ywnjqh.llstbb(0), trailer.Length);
            // The value written comes from ldinxb.bmtqbj().bnnfcv on a new ywnhqk built from the
            // ugmncn of secondaryFont. The lookup runs twice, once for the bytes and once for the
            // length, so it must give the same result both times.
            output.Write(kwbqsb(ldinxb.bmtqbj()
                .bnnfcv(new ywnhqk(ldinxb, ykvxim().ugmncn))), ywnjqh.llstbb(0), kwbqsb(ldinxb.bmtqbj()
                .bnnfcv(new ywnhqk(ldinxb, ykvxim().ugmncn))).Length);
            // The geometry block closes the object's content, followed by ldinwx; ldinxb.bmtqbp
            // then receives the stream as the last step.
            ykvxju(output);
            output.Write(ldinwx, ywnjqh.llstbb(0), ldinwx.Length);
            ldinxb.bmtqbp(output);
        }

        /// <summary>
        /// Writes the shared geometry block, used by both ykvxjx and ykvxjv: offset twice, height,
        /// the ywnhqo.jrsqht marker, width, segment19 and the ywnhqo.jrsqhu closing marker. Call
        /// ykvxih first if offset should include the previous element's extent.
        /// </summary>
        public void ykvxju(Stream output)
        {
            output.Write(segment04, ywnjqh.llstbb(0), segment04.Length);
            output.Write(kwbqsb(offset), ywnjqh.llstbb(0), kwbqsb(offset).Length);
            // The same offset value is written a second time in the next position.
            output.Write(kwbqsb(offset), ywnjqh.llstbb(0), kwbqsb(offset).Length);
            output.Write(kwbqsb(height), ywnjqh.llstbb(0), kwbqsb(height).Length);
            output.Write(ywnhqo.jrsqht, ywnjqh.llstbb(0), ywnhqo.jrsqht.Length);
            output.Write(kwbqsb(width), ywnjqh.llstbb(0), kwbqsb(width).Length);
            output.Write(segment19, ywnjqh.llstbb(0), segment19.Length);
            output.Write(ywnhqo.jrsqhu, ywnjqh.llstbb(0), ywnhqo.jrsqhu.Length);
        }

        /// <summary>
        /// Writes the short form of the element: the ywnhqb.ldinxv header, an optional ldinxd
        /// segment, the marker for kind, the ykvxju geometry, then the ywnhqm.jrsqgu marker with a
        /// font size value. When spacing is positive, segment19 and the offset follow at the end.
        /// </summary>
        public void ykvxjv(Stream output)
        {
            output.Write(ywnhqb.ldinxv, ywnjqh.llstbb(0), ywnhqb.ldinxv.Length);
            // The inherited ldinxd flag, copied by the copy constructor, controls whether this
            // segment is written.
            if (ldinxd)
            {
                output.Write(ywnhqb.ldinxd, ywnjqh.llstbb(0), ywnhqb.ldinxd.Length);
            }

            // Kinds other than 0, 1, 2, 3 and 8 fall through without a marker, so the geometry
            // block follows the header directly.
            switch (kind)
            {
                case 0:
                    output.Write(ywnhqo.jrsqhq, ywnjqh.llstbb(0), ywnhqo.jrsqhq.Length);
                    break;
                case 2:
                    output.Write(ywnhqo.jrsqhr, ywnjqh.llstbb(0), ywnhqo.jrsqhr.Length);
                    break;
                case 1:
                    output.Write(ywnhqo.jrsqho, ywnjqh.llstbb(0), ywnhqo.jrsqho.Length);
                    break;
                case 3:
                case 8:
                    output.Write(ywnhqo.jrsqhp, ywnjqh.llstbb(0), ywnhqo.jrsqhp.Length);
                    break;
            }

            ykvxju(output);
            output.Write(ywnhqm.jrsqgu, ywnjqh.llstbb(0), ywnhqm.jrsqgu.Length);
            // The written number is the gttnvb value of secondaryFont multiplied by llstbb(6); for
            // example, a gttnvb of 2 writes kwbqsb of 2 times llstbb(6).
            output.Write(kwbqsb(secondaryFont.gttnvb() * ywnjqh.llstbb(6)), ywnjqh.llstbb(0),
                kwbqsb(secondaryFont.gttnvb() * ywnjqh.llstbb(6)).Length);
            // A spacing of zero or less writes nothing further. A positive spacing adds segment19
            // followed by the offset; the spacing value itself is never written.
            if (spacing > ywnjqh.llstbb(0))
            {
                output.Write(segment19, ywnjqh.llstbb(0), segment19.Length);
                output.Write(kwbqsb(offset), ywnjqh.llstbb(0), kwbqsb(offset).Length);
            }
        }
    }
}
