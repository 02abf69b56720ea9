/*
 * Reads data from a parsed PDF held in this class's fields: page dictionaries, page boxes and
 * sizes, page content bytes, links, named destinations, document JavaScript and the certification
 * level, plus Flate decompression and the splitting of content streams that several pages share.
 * Page lookups go through mqnioh, and the "Release" variants fetch a page and then call
 * ReleasePage on it. Objects are resolved with GetPdfObject or GetPdfObjectRelease before they are
 * inspected. Reading content needs a RandomAccessFileOrArray: the one-argument GetPageContent
 * reopens nivmmr and closes it afterwards, while the two-argument overloads use whatever source
 * they are given.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
namespace IronPdf.Extensions {
    internal partial class Utility {
        /// <summary>
        /// Counts the non-null entries of mqnins and scales that count by Constants.GetDouble(27)
        /// divided by the list size, so 3 filled entries out of 4 give 0.75 times that constant.
        /// The arithmetic is done in double, so an empty list gives NaN rather than an exception.
        /// </summary>
        public double DumpPerc() {
            int total = 0;
            for (int i = 0; i < mqnins.Count; i++) {
                if (mqnins[i] != null)
                {
                    total += 1;
                }
            }
            return total * Constants.GetDouble(27) / mqnins.Count;
        }

        /// <summary>
        /// Runs at most once while mqnion is set. The flag is cleared before any work, so every
        /// later call returns at once.
        /// </summary>
        public void EliminateSharedStreams() {
            if (!mqnion) {
                return;
            }

            mqnion = false;

            // With a single page, the scan is skipped entirely.
            if (mqnioh.Size == 1) {
                return;
            }

            ArrayList orgRefs = new ArrayList();
            ArrayList pages = new ArrayList();
            IntHashtable updated = new IntHashtable();
            // Walks each page's /Contents, which may be one stream or an array of streams, and
            // records every object number in updated. A number seen again is shared, so a new
            // PRStream is queued in pages, and the reference that reached it is queued in orgRefs
            // at the same index.
            for (int i = 1; i <= mqnioh.Size; i++) {
                PdfDictionary pageRef = mqnioh.GetPageN(i);
                if (pageRef == null)
                {
                    continue;
                }
                PdfObject pageDict = GetPdfObject(pageRef.Get(PdfName.CONTENTS));
                if (pageDict == null)
                {
                    continue;
                }
                if (pageDict.IsStream())
                {
                    // The cast requires /Contents to be an indirect reference when it resolves to
                    // a stream.
                    PRIndirectReference page = (PRIndirectReference)pageRef.Get(PdfName.CONTENTS);
                    if (updated.ContainsKey(page.Number))
                    {
                        orgRefs.Add(page);
                        pages.Add(new PRStream((PRStream)pageDict, (PdfDictionary)null));
                    }
                    else
                    {
                        // The first reference to an object number keeps the existing object, and
                        // only later references are redirected.
                        updated[page.Number] = 1;
                    }
                }
                else if (pageDict.IsArray())
                {
                    PdfArray kidsArray = (PdfArray)pageDict;
                    for (int k = 0; k < kidsArray.Size; k++)
                    {
                        PRIndirectReference page = (PRIndirectReference)kidsArray[k];
                        if (updated.ContainsKey(page.Number))
                        {
                            orgRefs.Add(page);
                            pages.Add(new PRStream((PRStream)GetPdfObject(page), (PdfDictionary)null));
                        }
                        else
                        {
                            updated[page.Number] = 1;
                        }
                    }
                }
            }

            if (pages.Count == 0)
            {
                return;
            }
            int j = 0;
            while (j < pages.Count)
            {
                // Each queued stream is appended to mqnins, and the paired reference is renumbered
                // to its new index with generation 0. For example, if mqnins holds 10 entries, the
                // first copy lands at index 10 and its reference becomes 10 0.
                mqnins.Add(pages[j]);
                ((PRIndirectReference)orgRefs[j]).SetNumber(mqnins.Count - 1, 0);
                j += 1;
            }
        }

        /// <summary>
        /// Tries strict decoding first. If that returns null because an exception occurred, it
        /// decodes again leniently and returns whatever bytes were inflated before the error.
        /// </summary>
        public static byte[] FlateDecode(byte[] b)
        {
            byte[] rv = FlateDecode(b, true);
            if (rv != null)
            {
                return rv;
            }

            return FlateDecode(b, false);
        }

        public static byte[] FlateDecode(byte[] b, bool failfast) {
            ZInflaterInputStream zip = new ZInflaterInputStream(new MemoryStream(b));
            MemoryStream ms = new MemoryStream();
            // Strict mode reads in blocks of Constants.GetInt32(1850) bytes. Lenient mode reads
            // one byte at a time, so every byte inflated before a failure has already been written
            // to ms.
            byte[] tmpbuf = new byte[(failfast ? Constants.GetInt32(1850) : 1)];
            try {
                int read;
                while ((read = zip.Read(tmpbuf, 0, tmpbuf.Length)) > 0) {
                    ms.Write(tmpbuf, 0, read);
                }
                return ms.ToArray();
            } catch 
            {
                // Any exception gives null in strict mode, which is the signal the overload above
                // uses to retry. Lenient mode returns the partial output instead.
                return failfast ? null : ms.ToArray();
            }
        }

        /// <summary>
        /// Compares boxName against five StringTable strings and reads the matching page box. A
        /// name that matches none of them, or an absent box entry, returns null. Unlike GetCropBox,
        /// this method never falls back to the MediaBox.
        /// </summary>
        public Rectangle GetBoxSize(int pageIndex, string boxName) {
            PdfDictionary pageRef = mqnioh.GetPageNRelease(pageIndex);

            PdfArray type = null;

            if (boxName.Equals(StringTable.Get(string.Empty, 61694)))
            {
                type = (PdfArray)GetPdfObjectRelease(pageRef.Get(PdfName.TRIMBOX));
            }

            else
            if (boxName.Equals(StringTable.Get(string.Empty, 60476)))
            {
                type = (PdfArray)GetPdfObjectRelease(pageRef.Get(PdfName.ARTBOX));
            }

            else
            if (boxName.Equals(StringTable.Get(string.Empty, 58261)))
            {
                type = (PdfArray)GetPdfObjectRelease(pageRef.Get(PdfName.BLEEDBOX));
            }

            else
            if (boxName.Equals(StringTable.Get(string.Empty, 63135)))
            {
                type = (PdfArray)GetPdfObjectRelease(pageRef.Get(PdfName.CROPBOX));
            }

            else
            if (boxName.Equals(StringTable.Get(string.Empty, 61013)))
            {
                type = (PdfArray)GetPdfObjectRelease(pageRef.Get(PdfName.MEDIABOX));
            }

            return (type == null ? null : GetNormalizedRectangle(type));
        }

        /// <summary>
        /// Follows /Perms, then /DocMDP, then the first entry of /Reference, then /TransformParams,
        /// and finally /P. It returns 0 as soon as any step is missing or empty.
        /// </summary>
        public int GetCertificationLevel()
        {
            PdfDictionary res = mqninx.GetAsDict(PdfName.PERMS);
            if (res == null)
            {
                return 0;
            }
            res = res.GetAsDict(PdfName.DOCMDP);
            if (res == null)
            {
                return 0;
            }
            PdfArray references = res.GetAsArray(PdfName.REFERENCE);
            if (references == null || references.Size == 0)
            {
                return 0;
            }
            res = references.GetAsDict(0);
            if (res == null)
            {
                return 0;
            }
            res = res.GetAsDict(PdfName.TRANSFORMPARAMS);
            if (res == null)
            {
                return 0;
            }
            PdfNumber level = res.GetAsNumber(PdfName.P);
            if (level == null)
            {
                return 0;
            }
            return level.IntValue;
        }

        public Rectangle GetCropBox(int pageIndex) {
            PdfDictionary page = mqnioh.GetPageNRelease(pageIndex);
            // A page without /CropBox reports its MediaBox through GetPageSize.
            PdfArray cropBox = (PdfArray)GetPdfObjectRelease(page.Get(PdfName.CROPBOX));
            if (cropBox == null)
            {
                return GetPageSize(page);
            }
            return GetNormalizedRectangle(cropBox);
        }

        public int GetCryptoMode() {
            // Returns -1 when mqninz is null; otherwise the call is delegated to mqninz.
            if (mqninz == null)
            {
                return -1;
            }
            return mqninz.GetCryptoMode();
        }

        /// <summary>
        /// Reads the /Names /JavaScript name tree and sorts its keys with the default string
        /// comparer, so scripts are appended in key order. Each script is followed by the character
        /// Constants.GetInt32(16). Missing entries, and /JS values that are neither a string nor a
        /// stream, are skipped without adding a separator.
        /// </summary>
        public string GetJavaScript(RandomAccessFileOrArray file)
        {
            PdfDictionary names = (PdfDictionary)GetPdfObjectRelease(mqninx.Get(PdfName.NAMES));
            if (names == null)
            {
                return null;
            }

            PdfDictionary dict = (PdfDictionary)GetPdfObjectRelease(names.Get(PdfName.JAVASCRIPT));
            if (dict == null)
            {
                return null;
            }

            Hashtable table = PdfNameTree.ReadTree(dict);
            string[] keys = new string[table.Count];
            table.Keys.CopyTo(keys, 0);

            Array.Sort(keys);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < keys.Length; i++)
            {
                // The cast requires every value in the name tree to be an indirect reference.
                PdfDictionary x = (PdfDictionary)GetPdfObjectRelease((PdfIndirectReference)table[keys[i]]);
                if (x == null)
                {
                    continue;
                }

                PdfObject type = GetPdfObjectRelease(x.Get(PdfName.JS));
                if (type == null)
                {
                    continue;
                }

                if (type.IsString())
                {
                    sb.Append(((PdfString)type).ToUnicodeString())
                        .Append((char)Constants.GetInt32(16));

                    continue;
                }

                if (!type.IsStream())
                {
                    continue;
                }

                byte[] b = GetStreamBytes((PRStream)type, file);
                // A stream of at least Constants.GetInt32(5) bytes whose first two bytes equal the
                // two given constants is decoded with the first StringTable encoding. All other
                // streams use the second encoding.
                if (b.Length >= Constants.GetInt32(5) &&
                    b[0] == Constants.GetInt32(17) &&
                    b[1] == Constants.GetInt32(27))
                {
                    sb.Append(PdfEncodings.ConvertToString(b, StringTable.Get(string.Empty, 58995)));
                }
                else
                {
                    sb.Append(PdfEncodings.ConvertToString(b, StringTable.Get(string.Empty, 59749)));
                }
                sb.Append((char)Constants.GetInt32(16));
            }

            return sb.ToString();
        }

        public ArrayList GetLinks(int pageIndex) {
            // The release tracking of mqnioh is reset before the page is read and again after the
            // page is released, so this lookup leaves no release state behind.
            mqnioh.ResetReleasePage();
            ArrayList ann = new ArrayList();
            PdfDictionary page = mqnioh.GetPageN(pageIndex);
            if (page.Get(PdfName.ANNOTS) != null)
            {
                PdfArray annots = page.GetAsArray(PdfName.ANNOTS);
                for (int i = 0; i < annots.Size; i++)
                {
                    PdfDictionary dict = (PdfDictionary)GetPdfObjectRelease(annots[i]);
                    // Only annotations whose /Subtype equals /Link are wrapped as imported links.
                    // Annotations of every other kind are ignored.
                    if (PdfName.LINK.Equals(dict.Get(PdfName.SUBTYPE)))
                    {
                        ann.Add(new PdfAnnotation.PdfImportedLink(dict));
                    }
                }
            }
            mqnioh.ReleasePage(pageIndex);
            mqnioh.ResetReleasePage();
            return ann;
        }

        public Hashtable GetNamedDestination() {
            return GetNamedDestination(false);
        }

        /// <summary>
        /// Entries from the /Names /Dests tree are written second, so they overwrite entries from
        /// the catalog /Dests dictionary that have the same key.
        /// </summary>
        public Hashtable GetNamedDestination(bool keepNames) {
            Hashtable names = GetNamedDestinationFromNames(keepNames);
            foreach (DictionaryEntry entry in GetNamedDestinationFromStrings())
            {
                names[entry.Key] = entry.Value;
            }
            return names;
        }

        public Hashtable GetNamedDestinationFromNames() {
            return GetNamedDestinationFromNames(false);
        }

        /// <summary>
        /// Reads the catalog /Dests dictionary. When keepNames is false, each key is turned into a
        /// string with PdfName.DecodeName; otherwise the PdfName keys are kept. Entries for which
        /// GetNameArray returns null are dropped.
        /// </summary>
        public Hashtable GetNamedDestinationFromNames(bool keepNames) {
            Hashtable names = new Hashtable();
            if (mqninx.Get(PdfName.DESTS) != null)
            {
                PdfDictionary dests = (PdfDictionary)GetPdfObjectRelease(mqninx.Get(PdfName.DESTS));
                if (dests == null)
                {
                    return names;
                }
                foreach (PdfName key in dests.Keys)
                {
                    PdfArray arr = GetNameArray(dests.Get(key));
                    if (arr == null)
                    {
                        continue;
                    }
                    if (keepNames)
                    {
                        names[key] = arr;
                    }
                    else
                    {
                        string name = PdfName.DecodeName(key.ToString());
                        names[name] = arr;
                    }
                }
            }
            return names;
        }

        public Hashtable GetNamedDestinationFromStrings() {
            if (mqninx.Get(PdfName.NAMES) != null)
            {
                PdfDictionary dict = (PdfDictionary)GetPdfObjectRelease(mqninx.Get(PdfName.NAMES));
                if (dict != null)
                {
                    dict = (PdfDictionary)GetPdfObjectRelease(dict.Get(PdfName.DESTS));
                    if (dict != null)
                    {
                        Hashtable names = PdfNameTree.ReadTree(dict);
                        // The keys are copied to an array first because the loop replaces or
                        // removes entries in the same Hashtable, and that would invalidate an
                        // enumeration over its live key collection.
                        object[] keys = new object[names.Count];
                        names.Keys.CopyTo(keys, 0);
                        foreach (object key in keys)
                        {
                            PdfArray arr = GetNameArray((PdfObject)names[key]);
                            if (arr != null)
                            {
                                names[key] = arr;
                            }
                            else
                            {
                                names.Remove(key);
                            }
                        }
                        return names;
                    }
                }
            }
            return new Hashtable();
        }

        /// <summary>
        /// Reopens nivmmr, reads the content, and closes the source in finally. Exceptions from
        /// Close are swallowed so they cannot replace the result or the original exception.
        /// </summary>
        public byte[] GetPageContent(int pageIndex) {
            RandomAccessFileOrArray file = nivmmr;
            try
            {
                file.ReOpen();
                return GetPageContent(pageIndex, file);
            } finally
            {
                try
                {
                    file.Close();
                } catch
                {
                }
            }
        }

        /// <summary>
        /// Returns null when the page is missing. It returns an empty array when /Contents is
        /// absent or is neither a stream nor an array. A single stream is returned directly.
        /// </summary>
        public byte[] GetPageContent(int pageIndex, RandomAccessFileOrArray file) {
            PdfDictionary page = GetPageNRelease(pageIndex);
            if (page == null)
            {
                return null;
            }
            PdfObject content = GetPdfObjectRelease(page.Get(PdfName.CONTENTS));
            if (content == null)
            {
                return new byte[0];
            }
            MemoryStream ms = null;
            if (content.IsStream())
            {
                return GetStreamBytes((PRStream)content, file);
            }
            if (!content.IsArray())
            {
                return new byte[0];
            }
            PdfArray array = (PdfArray)content;
            ms = new MemoryStream();
            // Concatenates the bytes of each stream in the array and skips elements that are not
            // streams. The separator byte Constants.GetInt32(16) is written after every element
            // except the last index, so three streams give s0, separator, s1, separator, s2.
            for (int i = 0; i < array.Size; i++)
            {
                PdfObject obj = GetPdfObjectRelease(array[i]);
                if (obj == null || !obj.IsStream())
                    continue;

                byte[] stream = GetStreamBytes((PRStream)obj, file);
                ms.Write(stream, 0, stream.Length);

                if (i != array.Size - 1)
                {
                    ms.WriteByte((byte)Constants.GetInt32(16));
                }
            }
            return ms.ToArray();
        }

        public PdfDictionary GetPageN(int pageIndex) {
            PdfDictionary page = mqnioh.GetPageN(pageIndex);
            if (page == null)
            {
                return null;
            }
            // When mqning is set, the page's IndRef is replaced with the original reference that
            // mqnioh holds for that index.
            if (mqning)
            {
                page.IndRef = mqnioh.GetPageOrigRef(pageIndex);
            }
            return page;
        }

        public PdfDictionary GetPageNRelease(int pageIndex) {
            PdfDictionary page = GetPageN(pageIndex);
            mqnioh.ReleasePage(pageIndex);
            return page;
        }

        public PRIndirectReference GetPageOrigRef(int pageIndex) {
            return mqnioh.GetPageOrigRef(pageIndex);
        }

        public int GetPageRotation(int pageIndex) {
            return GetPageRotation(mqnioh.GetPageNRelease(pageIndex));
        }

        public Rectangle GetPageSize(int pageIndex) {
            return GetPageSize(mqnioh.GetPageNRelease(pageIndex));
        }

        public Rectangle GetPageSize(PdfDictionary page) {
            // Page size is the normalized MediaBox with rotation ignored.
            return GetNormalizedRectangle(page.GetAsArray(PdfName.MEDIABOX));
        }

        public Rectangle GetPageSizeWithRotation(int pageIndex) {
            return GetPageSizeWithRotation(mqnioh.GetPageNRelease(pageIndex));
        }

        public Rectangle GetPageSizeWithRotation(PdfDictionary page) {
            Rectangle rect = GetPageSize(page);
            int rotation = GetPageRotation(page);
            // Calls Rotate once per Constants.GetInt32(59) of rotation until the remainder is no
            // longer positive, so a rotation of twice that step rotates twice. A zero or negative
            // rotation leaves the rectangle unrotated.
            while (rotation > 0)
            {
                rect = rect.Rotate();
                rotation -= Constants.GetInt32(59);
            }
            return rect;
        }
    }
}
