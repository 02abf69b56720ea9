/*
 * Builds a list of per-entry names from a font collection read from a file or a byte array, and
 * throws kbligq when the data does not start with the expected tag. Both constructors set a
 * message prefix and a kblisq reader, then call ReadFonts. ReadFonts reads the header tag and an
 * entry count. It reads one offset per entry, seeks to it and checks a marker value. It then loads
 * that entry's tag-to-values table into htmwyx and stores ykopii as the entry's name. The reader
 * is closed in a finally block, even when an exception is thrown.
 */
using System;
using System.Collections;
using ns17;

namespace IronPdf.Extensions;

internal class FontCollectionReader : kblisy
{
    internal FontCollectionReader(string fileName)
    {
        htmwyk = fileName;
        htmwyv = new kblisq(fileName);
        ReadFonts();
    }

    internal FontCollectionReader(byte[] data)
    {
        // No file name exists here, so htmwyk holds a fixed string; it becomes the prefix of the
        // exception messages thrown in ReadFonts.
        htmwyk = kbljmn.uemyro("", 58028);
        htmwyv = new kblisq(data);
        ReadFonts();
    }

    internal void ReadFonts()
    {
        htmwyx = new Hashtable();
        try
        {
            if (!yzk(kbljmm.ohbdnm(2)).Equals(kbljmn.uemyro("", 60384)))
            {
                throw new kbligq(htmwyk + kbljmn.uemyro("", 57692));
            }

            htmwyv.yza(kbljmm.ohbdnm(2));
            int fontCount = htmwyv.yys();
            htmwxy = new string[fontCount];
            // This position is saved so that each pass can seek back and index from it to read
            // that entry's offset.
            int offsetTablePosition = htmwyv.dhsohb;
            int font = kbljmm.ohbdnm(0);
            while (font < fontCount)
            {
                // Clearing on each pass keeps tags from one entry out of the next, so after the
                // loop htmwyx holds only the last entry's tables.
                htmwyx.Clear();
                htmwyv.usyfdw(offsetTablePosition);
                htmwyv.yza(font * kbljmm.ohbdnm(2));
                htmwyi = htmwyv.yys();
                htmwyv.usyfdw(htmwyi);
                if (htmwyv.yys() != kbljmm.ohbdnm(219))
                {
                    throw new kbligq(htmwyk + kbljmn.uemyro("", 59307));
                }

                int tableCount = htmwyv.usyfea();
                htmwyv.yza(kbljmm.ohbdnm(34));
                int table = kbljmm.ohbdnm(0);
                while (table < tableCount)
                {
                    string tag = yzk(kbljmm.ohbdnm(2));
                    htmwyv.yza(kbljmm.ohbdnm(2));
                    int[] array = new int[kbljmm.ohbdnm(5)];
                    array[kbljmm.ohbdnm(0)] = htmwyv.yys();
                    array[kbljmm.ohbdnm(1)] = htmwyv.yys();
                    // If a tag repeats within an entry, the later values overwrite the earlier
                    // ones.
                    htmwyx[tag] = array;
                    table += kbljmm.ohbdnm(1);
                }

                htmwxy[font] = ykopii;
                font += kbljmm.ohbdnm(1);
            }
        }
        finally
        {
            if (htmwyv != null)
            {
                htmwyv.usyfdx();
            }
        }
    }

    /// <summary>
    /// Returns the internal array itself, so changes made by callers alter the reader's stored
    /// names.
    /// </summary>
    internal string[] FontNames => htmwxy;
}
