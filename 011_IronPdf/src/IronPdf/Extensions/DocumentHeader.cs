/*
 * Serializes one header record to a stream in this order: a fixed prefix, the current document
 * number from pgnosq, the nested PageSettings output, a fragment chosen by the note mode, a
 * property dictionary, optional extra text, and pgnosq's own output. Callers configure it first,
 * through AddProperty, SetExtraText and SetNoteMode and through the PageSettings object they pass
 * in. yprnwy then adds a few computed entries to the dictionary and writes everything in one pass.
 * The PageSettings instance is shared with the caller, so the flags yprnwy sets on it are visible
 * outside this class.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class DocumentHeader : fvdyir
    {
        public const int Code19 = 19;
        public const int Code14 = 14;
        public const int Code13 = 13;
        public const int Code17 = 17;
        public const int Code22 = 22;
        public const int Code16 = 16;
        public const int Code4 = 4;
        public const int Code23 = 23;
        public const int Code3 = 3;
        public const int Code0 = 0;
        public const int Code9 = 9;
        public const int Code15 = 15;
        public const int Code20 = 20;
        public const int Code10 = 10;
        public const int Code7 = 7;
        public const int Code75 = 75;
        public const int Code1 = 1;
        public const int Code2 = 2;
        public const int Code18 = 18;
        public const int Code12 = 12;
        public const int Code8 = 8;
        public const int Code5 = 5;
        public const int Code6 = 6;
        /// <summary>
        /// Note modes run from 0 to 10. Modes 2–5 and modes 6–9 form two groups of four: the
        /// members of a group share a leading fragment and differ only in the second one. Any other
        /// value is written like ModeBasic.
        /// </summary>
        public const int ModeFirstGroupA = 2;
        public const int ModeFirstGroupD = 5;
        public const int ModeFirstGroupB = 3;
        public const int ModeBasic = 0;
        public const int ModeFirstGroupC = 4;
        public const int ModeSpecial = 10;
        public const int ModeSecondGroupA = 6;
        public const int ModeSecondGroupD = 9;
        public const int ModeSecondGroupB = 7;
        public const int ModeSecondGroupC = 8;
        public const int ModeAlternate = 1;

        /// <summary>
        /// Held by reference and shared with the caller; yprnwy reads its main flag and sets its
        /// first and second flags before asking it to write itself.
        /// </summary>
        private readonly PageSettings pageSettings;
        /// <summary>
        /// Keyed by whatever bhvefm() returns, so adding a second property with an equal key
        /// replaces the first. Every value stored, through AddProperty or yprnwy, is an fvdylc,
        /// which the cast in the write loop relies on.
        /// </summary>
        private readonly Hashtable properties;
        /// <summary>
        /// Not set by the constructor; yprnwy refreshes it from pgnosq.neyfcs() on each call, so it
        /// reflects the state at write time.
        /// </summary>
        private int documentNumber;
        private readonly int headerNumber;
        private int noteMode;
        /// <summary>
        /// An empty value means the extra-text block is skipped. Null must not be stored here,
        /// because yprnwy calls Equals on it and that would throw NullReferenceException.
        /// </summary>
        private string extraText = string.Empty;

        public DocumentHeader(int number, PageSettings settings)
        {
            headerNumber = number;
            pageSettings = settings;
            properties = new Hashtable();
        }

        public void AddProperty(fvdylc property)
        {
            // The property is handed pgnosq when it is added, not when the header is written.
            property.yprnwx(pgnosq);
            properties[property.bhvefm()] = property;
        }

        public void SetExtraText(string text)
        {
            extraText = text;
        }

        public void SetNoteMode(int mode)
        {
            noteMode = mode;
        }

        public override void yprnwy(Stream stream)
        {
            documentNumber = pgnosq.neyfcs();
            // Computed entries are assigned by key after any AddProperty calls, so they overwrite
            // a caller's property with the same key; headerNumber is passed as a long.
            properties[fvedlo.igfdbp(507150)] = new fvdylc(fvedlo.igfdbp(507150), (long)headerNumber);
            if (pageSettings.GetMainFlag())
            {
                properties[fvedlo.igfdbp(507156)] = new fvdylc(fvedlo.igfdbp(507156), true);
            }

            if (pgnoss)
            {
                properties[fvedlo.igfdbp(507108)] = new fvdylc(fvedlo.igfdbp(507108), true);
            }

            // These checks must run before pageSettings.yprnwy below, because PageSettings writes
            // its first and second flag fragments only when those flags are already true. A caller
            // property under either key turns the matching flag on.
            if (properties.ContainsKey(fvedlo.igfdbp(507126)))
            {
                pageSettings.SetFirstFlag(true);
            }

            if (properties.ContainsKey(fvedlo.igfdbp(507129)))
            {
                pageSettings.SetSecondFlag(true);
            }

            // Header prefix: fvdyis.ejuxuj, two fixed fragments, then the document number fetched
            // above, followed directly by the PageSettings output.
            stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507132)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(507132)).Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507079)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(507079)).Length);
            stream.Write(mbueoy(documentNumber), 0, mbueoy(documentNumber).Length);
            pageSettings.yprnwy(stream);

            // Example: noteMode 7 (ModeSecondGroupB) writes the 507019 fragment, then the 507054
            // fragment. noteMode 3 writes the 507103 fragment, then the same 507054 fragment.
            // noteMode 42 or -1 falls to default and writes the 507087 fragment, as ModeBasic
            // does.
            switch (noteMode)
            {
                case ModeBasic:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507087)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507087)).Length);
                    break;
                case ModeAlternate:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507095)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507095)).Length);
                    break;
                case ModeFirstGroupA:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507103)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507103)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507047)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507047)).Length);
                    break;
                case ModeFirstGroupB:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507103)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507103)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507054)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507054)).Length);
                    break;
                case ModeFirstGroupC:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507103)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507103)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507061)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507061)).Length);
                    break;
                case ModeFirstGroupD:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507103)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507103)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507068)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507068)).Length);
                    break;
                case ModeSecondGroupA:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507019)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507019)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507047)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507047)).Length);
                    break;
                case ModeSecondGroupB:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507019)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507019)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507054)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507054)).Length);
                    break;
                case ModeSecondGroupC:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507019)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507019)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507061)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507061)).Length);
                    break;
                case ModeSecondGroupD:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507019)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507019)).Length);
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507068)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507068)).Length);
                    break;
                // ModeSpecial writes a single fragment of its own and shares nothing with the two
                // groups.
                case ModeSpecial:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507027)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507027)).Length);
                    break;
                default:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507087)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(507087)).Length);
                    break;
            }

            // Two optional pieces follow the mode fragment: one fragment when pgnosr is true, and
            // a single byte from fvedlp.igfdbs(Code14) when pgnosq.neyfcp().wmjbat() holds.
            if (pgnosr)
            {
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507035)), 0,
                    fvdyfz.xkbtls(fvedlo.igfdbp(507035)).Length);
            }

            if (pgnosq.neyfcp().wmjbat())
            {
                stream.WriteByte((byte)fvedlp.igfdbs(Code14));
            }

            // Property section: another ejuxuj prefix and a fixed fragment, then each fvdylc
            // writes itself. The order comes from Hashtable enumeration, which does not follow the
            // order of the AddProperty calls.
            stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506977)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506977)).Length);
            IEnumerator enumerator = properties.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((fvdylc) enumerator.Current).yprnwy(stream);
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }

            // Extra text is written only when it is non-empty. It comes after its own prefix and
            // fragment and is wrapped between ejuxui and ejuxug.
            if (!extraText.Equals(string.Empty))
            {
                stream.Write(fvdyis.ejuxuj, 0, fvdyis.ejuxuj.Length);
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506990)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506990)).Length);
                stream.Write(fvdyis.ejuxui, 0, fvdyis.ejuxui.Length);
                stream.Write(fvdyfz.xkbtls(extraText), 0, fvdyfz.xkbtls(extraText).Length);
                stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
            }

            // Closing sequence: ejuxug, then pgnosq's output through neyfcu, then a final ejuxug,
            // so pgnosq is written after all other header content.
            stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
            pgnosq.neyfcu(stream);
            stream.Write(fvdyis.ejuxug, 0, fvdyis.ejuxug.Length);
        }
    }
}
