/*
 * Serializes a document model to a stream. The esytlb object owns a resource container (esytlc), a
 * settings object (esytld), an object collection (esytik) and an encoder that can be swapped.
 * iqoqrr sends fonts to the resource font table and writes every other item through the current
 * encoder. iqoqrs turns text into bytes, writing each character as a raw byte or in an escaped
 * form built from static byte tables. iqoqsc writes the full output in a fixed order, and iqoqry
 * hands out ids that this instance has not returned before.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytlb : esytij
    {
    private static readonly byte[] escapePrefix = esytfq.qfjegd(esyylf.vnctqi(501405));

    /// <summary>
    /// The instance is static and shared by every esytlb, so iqoqry draws from it only inside a
    /// lock on it.
    /// </summary>
    private static readonly System.Random random = new System.Random();

    private static readonly byte[] header = esytfq.qfjegd(esyylf.vnctqi(501402));

    private bool enabled;

    private esytlk encoder;

    private readonly esytlc resources;

    private readonly esytld settings;

    /// <summary>
    /// Holds the last non-font item passed to iqoqrr; fonts never replace it.
    /// </summary>
    private esytig lastItem;

    private readonly esytik objects;

    /// <summary>
    /// Holds every id that iqoqry has returned for this instance, so that a later call cannot
    /// return the same id.
    /// </summary>
    private readonly System.Collections.ArrayList usedIds;

    public esytlb()
    : base(null)
    {
      encoder = new esytlp();
      objects = new esytik(this);
      resources = new esytlc(this);
      // boymar creates the resource tables that the esytlc methods dereference, so it has to run
      // before any item is added.
      resources.boymar();
      usedIds = new System.Collections.ArrayList();
      settings = new esytld(this);
    }

    /// <summary>
    /// Compares the pattern bytes with the characters starting at index, moving both forward by the
    /// same step, and returns false at the first mismatch; the caller's remaining-length check
    /// guards the indexing.
    /// </summary>
    private static bool MatchesAt(string text, int index, byte[] pattern)
    {
        for (int i = esyylg.vnctql(0); i < pattern.Length; i += esyylg.vnctql(2))
        {
            char current = text[index];
            index += esyylg.vnctql(2);
            if (current != pattern[i])
            {
                return esyylg.vnctql(0) != 0;
            }
        }
        return esyylg.vnctql(2) != 0;
    }

    /// <summary>
    /// A font is only registered and returns early, so it is neither written nor stored in
    /// lastItem. Other items go to whatever encoder.qsvqie() returns, so items added before and
    /// after iqoqrz replaces the encoder go to different encoders.
    /// </summary>
    public void iqoqrr(esytig item)
    {
        esytlf font = item as esytlf;
        if (font != null)
        {
            resources.boymas(font);
            return;
        }
        esytkq styled = item as esytkq;
        if (styled != null)
        {
            styled.visupg(esyylg.vnctql(2) != 0);
        }
        item.ykajhq(encoder.qsvqie());
        lastItem = item;
    }

    /// <summary>
    /// A null stream throws, while null or empty text writes nothing. Each character takes the
    /// first matching branch: control characters, three escaped characters, a run matching
    /// matchPattern, a plain byte, an entry from the code table, and finally the decimal form.
    /// </summary>
    public void iqoqrs(Stream stream, string text, bool useCodeTable, bool useAlternateFilter)
    {
        if (stream == null)
        {
            throw new ArgumentException(esyylf.vnctqi(501476));
        }
        bool settingFlag = settings.esynbx();
        if (text == null)
        {
            return;
        }
        int length = text.Length;
        if (length == 0)
        {
            return;
        }
        for (int index = esyylg.vnctql(0); index < length; index += esyylg.vnctql(2))
        {
            char current = text[index];
            if (current < esyylg.vnctql(37))
            {
                // Below the first bound, two specific characters expand to byte sequences and
                // every other one becomes a single fixed byte.
                if (current == esyylg.vnctql(16))
                {
                    byte[] filter = useAlternateFilter ? alternateFilterHeader : filterHeader;
                    stream.Write(filter, esyylg.vnctql(0), filter.Length);
                }
                else if (current == esyylg.vnctql(32))
                {
                    stream.Write(controlSequence, esyylg.vnctql(0), controlSequence.Length);
                }
                else
                {
                    stream.WriteByte((byte)esyylg.vnctql(110));
                }
                continue;
            }
            if (current == esyylg.vnctql(136) || current == esyylg.vnctql(64) || current == esyylg.vnctql(66))
            {
                stream.Write(escapePrefix, esyylg.vnctql(0), escapePrefix.Length);
                stream.WriteByte((byte)current);
                continue;
            }
            if (current == esyylg.vnctql(90) && length - index >= matchPattern.Length && MatchesAt(text, index, matchPattern))
            {
                stream.Write(matchReplacement, esyylg.vnctql(0), matchReplacement.Length);
                // Moves past the rest of the match so that the loop's own increment lands on the
                // first character after it.
                index += matchPattern.Length - esyylg.vnctql(2);
                continue;
            }
            // The character is written as a single byte unless it exceeds the second bound while
            // the settings flag is set.
            if (current <= esyylg.vnctql(27) && !(current > esyylg.vnctql(659) & settingFlag))
            {
                stream.WriteByte((byte)current);
                continue;
            }
            if (useCodeTable && current <= esyylg.vnctql(27))
            {
                stream.Write(codePrefix, esyylg.vnctql(0), codePrefix.Length);
                // The offset is the character code times the slice width, so each character reads
                // its own fixed-width entry from esytkq.ovfoqy.
                stream.Write(esytkq.ovfoqy, current * esyylg.vnctql(4), esyylg.vnctql(4));
                continue;
            }
            // Fallback: the prefix, the decimal digits of the value cast to int, then a
            // terminator byte.
            stream.Write(numericCodePrefix, esyylg.vnctql(0), numericCodePrefix.Length);
            string code = ((int)current).ToString();
            for (int i = esyylg.vnctql(0); i < code.Length; i += esyylg.vnctql(2))
            {
                stream.WriteByte((byte)code[i]);
            }
            stream.WriteByte((byte)esyylg.vnctql(110));
        }
    }

    public bool iqoqrt()
    {
        return enabled;
    }

    public esytlc iqoqru()
    {
        return resources;
    }

    public esytld iqoqrv()
    {
        return settings;
    }

    public esytig iqoqrw()
    {
        return lastItem;
    }

    public esytik iqoqrx()
    {
        return objects;
    }

    private static readonly byte[] codePrefix = esytfq.qfjegd(esyylf.vnctqi(501407));

    private static readonly byte[] alternateFilterHeader = esytfq.qfjegd(esyylf.vnctqi(501431));

    private static readonly byte[] matchPattern = esytfq.qfjegd(esyylf.vnctqi(501438));

    private static readonly byte[] matchReplacement = esytfq.qfjegd(esyylf.vnctqi(501408));

    private static readonly byte[] filterHeader = esytfq.qfjegd(esyylf.vnctqi(501390));

    /// <summary>
    /// Draws repeatedly until the value is not already in usedIds, then records it. The lock covers
    /// only the draw from the shared Random.
    /// </summary>
    public int iqoqry()
    {
        int id;
        do
        {
            lock (random)
            {
                id = random.Next(esyylg.vnctql(4328));
            }
        }
        while (usedIds.Contains(id));
        usedIds.Add(id);
        return id;
    }

    /// <summary>
    /// An unknown setting value throws ArgumentException, which the catch does not handle. An
    /// IOException while reading the setting falls back to esytlp, the same encoder the constructor
    /// sets up.
    /// </summary>
    public void iqoqrz()
    {
    try
    {
        switch (settings.esynbq() - esyylg.vnctql(2))
        {
            case 2:
                encoder = new esytlo();
                break;
            case 1:
                encoder = new esytlp();
                break;
            case 0:
                encoder = new esytln();
                break;
            default:
                throw new ArgumentException(esyylf.vnctqi(501397));
        }
    }
    catch (IOException)
    {
        encoder = new esytlp();
    }
    }

    public void iqoqsa(Stream stream)
    {
        // Writes a single byte only when settings.esyncb() is true, and otherwise writes nothing.
        if (iqoqrv().esyncb())
        {
            stream.WriteByte((byte)esyylg.vnctql(16));
        }
    }

    public void iqoqsb(bool value)
    {
        enabled = value;
    }

    /// <summary>
    /// The root object writes nothing through this override; output goes through iqoqsc instead.
    /// </summary>
    public override void ykajhq(Stream chwf)
    {
    }

    private static readonly byte[] controlSequence = esytfq.qfjegd(esyylf.vnctqi(501376));

    private static readonly byte[] numericCodePrefix = esytfq.qfjegd(esyylf.vnctqi(501428));

    /// <summary>
    /// The order is fixed: preamble bytes, header, resource tables, encoder output, then the
    /// closing bytes. An IOException stops the rest and is passed on to the caller.
    /// </summary>
    public void iqoqsc(Stream stream)
    {
        stream.Write(ovfogr, esyylg.vnctql(0), ovfogr.Length);
        stream.Write(header, esyylg.vnctql(0), header.Length);
        resources.ykajhq(stream);
        encoder.qsvqif(stream);
        stream.Write(ovfogo, esyylg.vnctql(0), ovfogo.Length);
    }
    }
}
