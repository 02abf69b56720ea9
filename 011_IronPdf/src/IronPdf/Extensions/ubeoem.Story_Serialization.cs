/*
 * Reads a file or byte buffer through a ubeoji reader during construction and fills gltwyv with
 * one string per table entry. Both constructors set olnxxu and the reader, then call oyufoy, which
 * checks the CST header, reads a count, and for each entry jumps to its offset, checks a marker,
 * loads keyed integer pairs into olnxyh and stores vvlucl.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ubeoem : ubeojq
    {

        internal ubeoem(string fileName)
        {
            olnxxu = fileName;
            olnxyf = new ubeoji(fileName);
            oyufoy();
        }

        internal ubeoem(byte[] data)
        {
            // Byte input has no file name, so error messages start with an empty name.
            olnxxu = "";
            olnxyf = new ubeoji(data);
            oyufoy();
        }

        internal void oyufoy()
        {
            int count;
            int index;
            int tablePosition;
            int[] pair;
            olnxyh = new System.Collections.Hashtable();
            try
            {
                if (!yyz(3).Equals("CST"))
                {
                    throw new ubenxi(olnxxu + " is not a valid CST file (badly formed header).");
                }
                olnxyf.yyo(3);
                count = olnxyf.yyg();
                olnxxi = new string[count];
                tablePosition = olnxyf.tujwgb;
                for (index = 0; index < count; index++)
                {
                    // Cleared for each entry, so pairs never carry over between entries, and a
                    // repeated key within one entry replaces the earlier pair.
                    olnxyh.Clear();
                    // Each pass returns to the position saved after the count and then calls
                    // yyo(index * 3); for index 2 that is yyo(6).
                    olnxyf.ggkqes(tablePosition);
                    olnxyf.yyo(index * 3);
                    olnxxs = olnxyf.yyg();
                    olnxyf.ggkqes(olnxxs);
                    if (olnxyf.yyg() != 219)
                    {
                        throw new ubenxi(olnxxu + " is not a valid CST file (unsupported instructions).");
                    }
                    int entryCount;
                    string key;
                    entryCount = olnxyf.ggkqew();
                    olnxyf.yyo(34);
                    for (int entry = 0; entry < entryCount; entry++)
                    {
                        key = yyz(3);
                        olnxyf.yyo(3);
                        pair = new int[2];
                        pair[0] = olnxyf.yyg();
                        pair[1] = olnxyf.yyg();
                        olnxyh[key] = pair;
                    }
                    olnxxi[index] = vvlucl;
                }
            }
            finally
            {
                // Calls ggkqet on the reader whether parsing finishes or throws.
                if (olnxyf != null)
                {
                    olnxyf.ggkqet();
                }
            }
        }

        internal string[] gltwyv
        {
            get
            {
                return olnxxi;
            }
        }
    }
}
