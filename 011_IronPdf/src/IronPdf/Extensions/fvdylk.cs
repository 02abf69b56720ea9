/*
 * Builds a document's output. Body elements are written into a buffering content writer, while
 * elements of type fvdylo go to the header section instead. neyfcw then writes fixed opening
 * bytes, the header section, an end marker and the buffered body, in that order. neyfct swaps the
 * content writer according to a settings mode. Content passed to the old writer before the swap is
 * not what neyfcw later writes. neyfcm escapes text one character at a time into a byte stream,
 * and neyfcs hands out random ids that are not repeated within one document instance.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions;

internal sealed class fvdylk : fvdyis {
    private static readonly byte[] escapeBytes;
    private static readonly byte[] hexEscapeBytes;
    private static readonly byte[] paragraphBreakBytes;
    private static readonly byte[] searchPatternBytes;
    private static readonly byte[] replacementBytes;
    private static readonly byte[] lineBreakBytes;
    private static readonly byte[] tabBytes;
    private static readonly byte[] unicodeEscapeBytes;
    /// <summary>
    /// Shared by all instances, so every call to Next is made under a lock on it, because
    /// System.Random is not thread-safe.
    /// </summary>
    private static readonly Random random;
    private static readonly byte[] headerEndBytes;
    private bool stateFlag;
    /// <summary>
    /// Replaced by neyfct. neyfcw writes out whatever this writer holds at that moment.
    /// </summary>
    private fvdylt contentWriter;
    private readonly fvdyll headerSection;
    private readonly fvdylm settings;
    private fvdyip lastElement;
    private readonly fvdyit infoSection;
    /// <summary>
    /// Ids already handed out by neyfcs for this instance only. They are kept so that ids are not
    /// repeated.
    /// </summary>
    private readonly ArrayList usedIds;
    /// <summary>
    /// The header section and settings receive this instance while it is still being built. omuked
    /// must run before the header section is used, because it creates all of that section's parts.
    /// </summary>
    public fvdylk () : base (null) {
        contentWriter = new fvdyly ();
        headerSection = new fvdyll (this);
        settings = new fvdylm (this);
        headerSection.omuked ();
        infoSection = new fvdyit (this);
        usedIds = new ArrayList ();
    }

    /// <summary>
    /// Compares characters to the pattern one by one and stops at the first mismatch. It does no
    /// bounds check, so the caller first makes sure enough characters remain after the offset.
    /// </summary>
    private static bool MatchesAt (string text, int offset, byte [] pattern) {
        for (int i = fvedlp.igfdbs (0); i < pattern.Length; i += fvedlp.igfdbs (1)) {
            int index = offset;
            offset = index + fvedlp.igfdbs (1);
            if (text [index] != pattern [i]) {
                return fvedlp.igfdbs (0) != 0;
            }
        }
        return fvedlp.igfdbs (1) != 0;
    }

    /// <summary>
    /// IO errors while writing an element are dropped. In that case lastElement keeps its earlier
    /// value, because the assignment comes after the write.
    /// </summary>
    public void neyfcl (fvdyip element) {
        try {
            fvdylo listElement = ((object)element) as fvdylo;
            if (listElement != null) {
                headerSection.omukee ((fvdylo) ((object) element));
                return;
            }
            fvdykz textElement = ((object)element) as fvdykz;
            if (textElement != null) {
                textElement.desnyg (fvedlp.igfdbs (1) != 0);
            }
            // Body elements serialize themselves into the stream that the current content writer
            // provides.
            element.yprnwy (contentWriter.rvltlq ());
            lastElement = element;
        } catch (IOException) {
        }
    }

    /// <summary>
    /// The output argument is checked before anything else, so a null stream throws even when the
    /// text is null or empty. Null or empty text writes nothing.
    /// </summary>
    public void neyfcm (Stream output, string text, bool useHexEscapes, bool paragraphBreaks) {
        if (output == null) {
            throw new ArgumentException (fvedlo.igfdbp (506561));
        }
        // Read once, before the loop, and used below to send characters above a second limit to an
        // escape instead of writing them raw.
        bool flag = settings.wmjbap ();
        if (text == null) {
            return;
        }
        int length = text.Length;
        if (length == 0) {
            return;
        }
        for (int i = fvedlp.igfdbs (0); i < length; i += fvedlp.igfdbs (1)) {
            char c = text [i];
            // Control-range characters never reach the escapes below. One becomes paragraph or
            // line break bytes, depending on paragraphBreaks, another becomes tab bytes, and every
            // other one becomes a single fixed byte.
            if (c < fvedlp.igfdbs (36)) {
                if (c == fvedlp.igfdbs (14)) {
                    byte[] buffer = paragraphBreaks ? paragraphBreakBytes : lineBreakBytes;
                    output.Write (buffer, fvedlp.igfdbs (0), buffer.Length);
                } else if (c == fvedlp.igfdbs (31)) {
                    output.Write (tabBytes, fvedlp.igfdbs (0), tabBytes.Length);
                } else {
                    output.WriteByte ((byte)fvedlp.igfdbs (114));
                }
                continue;
            }
            // Three special characters are written raw, after the escape prefix.
            if (c == fvedlp.igfdbs (140) || c == fvedlp.igfdbs (51) || c == fvedlp.igfdbs (53)) {
                output.Write (escapeBytes, fvedlp.igfdbs (0), escapeBytes.Length);
                output.WriteByte ((byte)c);
                continue;
            }
            // The length check runs before MatchesAt, so the pattern comparison never reads past
            // the end of the text.
            if (c == fvedlp.igfdbs (96) && length - i >= searchPatternBytes.Length && MatchesAt (text, i, searchPatternBytes)) {
                output.Write (replacementBytes, fvedlp.igfdbs (0), replacementBytes.Length);
                // Skips the rest of the matched pattern, since the loop increment adds one more.
                // For example, a 4-character match at i = 10 resumes at i = 14.
                i += searchPatternBytes.Length - fvedlp.igfdbs (1);
                continue;
            }
            // A character up to the limit is written as its own byte. When the settings flag is
            // set, any character above the second limit falls through to an escape instead.
            if (c <= fvedlp.igfdbs (25) && !(c > fvedlp.igfdbs (494) && flag)) {
                output.WriteByte ((byte)c);
                continue;
            }
            if (useHexEscapes && c <= fvedlp.igfdbs (25)) {
                output.Write (hexEscapeBytes, fvedlp.igfdbs (0), hexEscapeBytes.Length);
                // ejuyeq is read as a table of two-byte entries indexed by character code. For
                // example, code 5 reads the bytes at offsets 10 and 11.
                output.Write (fvdykz.ejuyeq, c * fvedlp.igfdbs (2), fvedlp.igfdbs (2));
                continue;
            }
            output.Write (unicodeEscapeBytes, fvedlp.igfdbs (0), unicodeEscapeBytes.Length);
            // The cast to short wraps codes above 32767. So U+4E2D prints as "20013", but U+FFFF
            // prints as "-1".
            short code = (short)c;
            string digits = code.ToString ();
            for (int j = fvedlp.igfdbs (0); j < digits.Length; j += fvedlp.igfdbs (1)) {
                output.WriteByte ((byte)digits [j]);
            }
            output.WriteByte ((byte)fvedlp.igfdbs (114));
        }
    }

    public bool neyfcn () {
        return stateFlag;
    }

    public fvdyll neyfco () {
        return headerSection;
    }

    public fvdylm neyfcp () {
        return settings;
    }

    public fvdyip neyfcq () {
        return lastElement;
    }

    public fvdyit neyfcr () {
        return infoSection;
    }

    /// <summary>
    /// Keeps drawing random values below a fixed bound until it gets one this instance has not
    /// returned before, then records it.
    /// </summary>
    public int neyfcs () {
        while (true) {
            int id;
            lock (random) {
                id = random.Next (fvedlp.igfdbs (4468));
            }
            if (usedIds.Contains (id)) {
                continue;
            }
            usedIds.Add (id);
            return id;
        }
    }

    public void neyfct () {
        try {
            int mode = settings.wmjbai ();
            // The mode is shifted before the switch, so three consecutive modes each select a
            // writer. Any other mode throws an ArgumentException, which the IOException handler
            // does not catch.
            switch (mode - fvedlp.igfdbs (1)) {
            case 2: {
                contentWriter = new fvdylx ();
                break;
            }
            case 1: {
                contentWriter = new fvdyly ();
                break;
            }
            case 0: {
                contentWriter = new fvdylw ();
                break;
            }
            default: {
                throw new ArgumentException (fvedlo.igfdbp (506576));
            }
            }
        } catch (IOException) {
            // If creating the writer raises an IO error, it falls back to the same writer type the
            // constructor uses.
            contentWriter = new fvdyly ();
        }
    }

    /// <summary>
    /// Writes a single fixed byte only when the settings report the matching option.
    /// </summary>
    public void neyfcu (Stream output) {
        if (neyfcp ().wmjbat ()) {
            output.WriteByte ((byte)fvedlp.igfdbs (14));
        }
    }

    public void neyfcv (bool value) {
        stateFlag = value;
    }

    /// <summary>
    /// Empty on purpose for the document itself. Output goes through neyfcw instead.
    /// </summary>
    public override void yprnwy (Stream output) {
    }

    /// <summary>
    /// Writes the document: fixed opening bytes, the header section, an end marker, then the
    /// buffered body. IO errors are passed on to the caller, possibly leaving partial output.
    /// </summary>
    public void neyfcw (Stream output) {
        output.Write (ejuxuj, fvedlp.igfdbs (0), ejuxuj.Length);
        output.Write (ejuxug, fvedlp.igfdbs (0), ejuxug.Length);
        headerSection.yprnwy (output);
        output.Write (headerEndBytes, fvedlp.igfdbs (0), headerEndBytes.Length);
        // The body comes from whichever writer neyfct last selected, or the default one.
        contentWriter.rvltlr (output);
    }

    /// <summary>
    /// Each marker and escape sequence is built once from an encoded string and shared by all
    /// instances.
    /// </summary>
    static fvdylk () {
        escapeBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506584));
        paragraphBreakBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506590));
        replacementBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506535));
        headerEndBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506540));
        tabBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506550));
        searchPatternBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506552));
        unicodeEscapeBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506502));
        lineBreakBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506507));
        hexEscapeBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506509));
        random = new Random ();
    }
}
