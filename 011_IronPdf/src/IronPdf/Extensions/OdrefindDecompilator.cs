/*
 * Routes messages to handlers and writes a tree of nodes to a stream. ofosmd maps a key to a
 * handler, with a fallback entry for unknown keys. ofosme calls every registered listener before
 * and after each dispatch, and can trace results to the console when static flags are set. ofosmg
 * holds ordered children, which are nested ofosmg nodes or ofosmh leaves, together with a list of
 * ofosmi styles. One constructor builds the children and the first style from a settings object,
 * and ynpbao writes each child with its style and id bytes, recursing into nested nodes.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed partial class ofosmd
{
    /// <summary>
    /// Values are cast to ofosmc when read, so a value of another type ends up in eqvehk's empty
    /// catch and yields null.
    /// </summary>
    private readonly Hashtable mvybdk;

    /// <summary>
    /// Returns the handler stored under key, or the handler stored under a fixed fallback key when
    /// key is absent. Any exception is swallowed and gives null, including the
    /// ArgumentNullException that Hashtable throws for a null key.
    /// </summary>
    public ofosmc eqvehk(string key)
    {
        try
        {
            if (!mvybdk.ContainsKey(key))
            {
                // If the fallback key is also missing, the Hashtable indexer returns null, and the
                // cast passes that null on.
                return (ofosmc)mvybdk[ofoxdf.ryfcoj(280432)];
            }

            return (ofosmc)mvybdk[key];
        }
        catch
        {
        }

        return null;
    }
}

internal sealed class ofosme
{
    /// <summary>
    /// Master trace switch: neither of the two flags below prints anything unless this one is true.
    /// </summary>
    public static bool hvpgoc;

    /// <summary>
    /// Enables a console line for messages that found a handler.
    /// </summary>
    public static bool hvpgod;

    /// <summary>
    /// Enables a console line for messages with no handler.
    /// </summary>
    public static bool hvpgoe;

    /// <summary>
    /// Listeners are kept in registration order. A listener added twice is notified twice, and
    /// ArrayList.Remove takes away only its first occurrence.
    /// </summary>
    private readonly ArrayList listeners = new ArrayList();

    private readonly ofosmd handlers;

    private ofosle settings;

    private ofoslh source;

    public ofosme(ofoslh owner, ofosle a)
    {
        source = owner;
        handlers = new ofosmd(owner);
        settings = a;
    }

    /// <summary>
    /// The returned false is ignored by snbenk.
    /// </summary>
    private bool NotifyAfter(ofosmb message)
    {
        foreach (ofosma listener in listeners)
        {
            listener.smpeai(message);
        }

        return false;
    }

    private bool NotifyBefore(ofosmb message)
    {
        foreach (ofosma listener in listeners)
        {
            listener.smpeak(message);
        }

        return false;
    }

    /// <summary>
    /// A null message returns the initial code at once, with no lookup. A handled message keeps
    /// that code. An unhandled one gets ofoxdg.ryfcoj(571) instead, so callers can tell the two
    /// outcomes apart.
    /// </summary>
    private int Dispatch(ofosmb message, int options)
    {
        int result = ofoxdg.ryfcoj(0);
        if (message == null)
        {
            return result;
        }

        ofosmc handler = handlers.eqvehk(message.obcohx);
        if (handler != null)
        {
            handler.bbvlfb(message);
            if (!hvpgoc)
            {
                return result;
            }

            if (!hvpgod)
            {
                return result;
            }

            // Prints the key and two further message fields; it is reached only when hvpgoc and
            // hvpgod are both true.
            Console.Out.WriteLine(string.Format(ofoxdf.ryfcoj(280392), message.obcohx, message.obcoid, message.obcohz));
        }
        else
        {
            result = ofoxdg.ryfcoj(571);
            if (!hvpgoc)
            {
                return result;
            }

            if (!hvpgoe)
            {
                return result;
            }

            Console.Out.WriteLine(string.Format(ofoxdf.ryfcoj(280252), message.obcohx, message.obcoid, message.obcohz));
        }

        return result;
    }

    private bool NotifyOther(ofosmb message)
    {
        foreach (ofosma listener in listeners)
        {
            listener.smpean(message);
        }

        return false;
    }

    public void snbenj(ofosma listener)
    {
        listeners.Add(listener);
    }

    /// <summary>
    /// Runs before-listeners, then the dispatch, then after-listeners. Listeners still receive a
    /// null message even though Dispatch skips it. An exception from a before-listener stops the
    /// dispatch.
    /// </summary>
    public int snbenk(ofosmb message, int options)
    {
        NotifyBefore(message);
        int result = Dispatch(message, options);
        NotifyAfter(message);
        return result;
    }

    public void snbenk(ofosma listener)
    {
        listeners.Remove(listener);
    }
}

/// <summary>
/// Seven distinct integer codes covering -1 through 5.
/// </summary>
internal sealed class ofosmf
{
    public const int vhbumr = 0;

    public const int vhbums = 1;

    public const int vhbumt = 2;

    public const int vhbumu = 5;

    public const int vhbumv = 4;

    public const int vhbumw = -1;

    public const int vhbumx = 3;
}

internal partial class ofosmg : ofoskg, ofoske, ofoskd, ofosig
{
    public const int jneqeh = 2;

    public const int jneqei = 0;

    public const int jneqej = 1;

    /// <summary>
    /// Filled once by the static constructor from ofoshn.avdh. jneqeu prefixes every id block that
    /// gkiiiz(Stream) writes.
    /// </summary>
    private static readonly byte[] jneqek;

    private static readonly byte[] jneqel;

    private static readonly byte[] jneqem;

    private static readonly byte[] jneqen;

    private static readonly byte[] jneqeo;

    private static readonly byte[] jneqep;

    private static readonly byte[] jneqeq;

    private static readonly byte[] jneqer;

    public static readonly byte[] jneqes;

    public static readonly byte[] jneqet;

    public static readonly byte[] jneqeu;

    public static readonly byte[] jneqev;

    public static readonly byte[] jneqew;

    public static readonly byte[] jneqex;

    /// <summary>
    /// Children in output order. Writing casts each entry to ofoskg, and flag propagation casts it
    /// to ofoskd.
    /// </summary>
    private readonly ArrayList jneqey = new ArrayList();

    /// <summary>
    /// Stays -1 until avho sets it.
    /// </summary>
    private int jneqez = -1;

    /// <summary>
    /// Style list indexed by gkiiiz(int), which returns null while it is null. ynpbam iterates it
    /// directly, so it must be non-null there.
    /// </summary>
    private ArrayList jneqfa;

    /// <summary>
    /// Id issued by the context registry through avio(this); it stays -1 when no context is given.
    /// </summary>
    private int jneqfb = -1;

    private string jneqfc;

    private ofosmg jneqfd;

    /// <summary>
    /// Only 0, ofoxdg.ryfcoj(1) and ofoxdg.ryfcoj(7) pass the gkiijb(int) setter.
    /// </summary>
    private int jneqfe = ofoxdg.ryfcoj(7);

    static ofosmg()
    {
        jneqek = ofoshn.avdh(ofoxdf.ryfcoj(280308));
        jneqel = ofoshn.avdh(ofoxdf.ryfcoj(280089));
        jneqem = ofoshn.avdh(ofoxdf.ryfcoj(280167));
        jneqen = ofoshn.avdh(ofoxdf.ryfcoj(280189));
        jneqeo = ofoshn.avdh(ofoxdf.ryfcoj(280286));
        jneqep = ofoshn.avdh(ofoxdf.ryfcoj(280274));
        jneqeq = ofoshn.avdh(ofoxdf.ryfcoj(280116));
        jneqer = ofoshn.avdh(ofoxdf.ryfcoj(280270));
        jneqes = ofoshn.avdh(ofoxdf.ryfcoj(280097));
        jneqet = ofoshn.avdh(ofoxdf.ryfcoj(280173));
        jneqeu = ofoshn.avdh(ofoxdf.ryfcoj(280101));
        jneqev = ofoshn.avdh(ofoxdf.ryfcoj(280091));
        jneqew = ofoshn.avdh(ofoxdf.ryfcoj(280069));
        jneqex = ofoshn.avdh(ofoxdf.ryfcoj(280121));
    }

    public ofosmg()
        : base(null)
    {
        gkiiiz();
    }

    /// <summary>
    /// Registers this node with the context so that jneqfb holds a real id.
    /// </summary>
    public ofosmg(ofosmy context)
        : base(context)
    {
        gkiiiz();
        jneqfb = jnepyg.avig().avio(this);
    }

    public ofosmg(ofosmy context, ofosil settings)
        : base(context)
    {
        ofosmi value = default(ofosmi);
        jneqez = -1;
        jneqfb = -1;
        jneqfe = ofoxdg.ryfcoj(7);
        gkiiiz();
        jneqey = new ArrayList();
        // Reads entry 0 of jneqfa, so the list must already hold a style once gkiiiz() returns.
        value = (ofosmi)jneqfa[ofoxdg.ryfcoj(0)];
        jneqfb = jnepyg.avig().avio(this);

        // Picks one of four paths by which of dsletl and dsletj exceed the threshold. With both
        // above it, bgoana gets dsletl scaled by two factors and bgoanb the scaled sum. With only
        // one above it, each value is set from that one alone. With neither, both are zero.
        if (settings.dsletl > ofoxdg.aycs(12) && settings.dsletj > ofoxdg.aycs(12))
        {
            value.bgoana((int)(settings.dsletl * ofoxdg.ayct(91) * ofoxdg.ayct(93)));
            value.bgoanb((int)((settings.dsletj + settings.dsletl) * ofoxdg.ayct(91)));
        }
        else if (settings.dsletl > ofoxdg.aycs(12))
        {
            value.bgoana((int)(settings.dsletl * ofoxdg.ayct(91) * ofoxdg.ayct(93)));
            value.bgoanb((int)(settings.dsletl * ofoxdg.ayct(91)));
        }
        else if (settings.dsletj > ofoxdg.aycs(12))
        {
            value.bgoana(ofoxdg.ryfcoj(0));
            value.bgoanb((int)(settings.dsletj * ofoxdg.ayct(91)));
        }
        else
        {
            value.bgoana(ofoxdg.ryfcoj(0));
            value.bgoanb(ofoxdg.ryfcoj(0));
        }

        value.bgoani((int)(settings.dsletk * ofoxdg.ayct(91)));
        value.bgoanj((int)((settings.dsletl + settings.dsletj) * ofoxdg.ayct(91)));
        value.bgoamz();
        value.bgoana(ofoxdg.ryfcoj(0) != 0);

        // Chooses the style code. An ofosiv settings object uses dsletm to pick between two codes.
        // Otherwise dsletn, then dsletl with dsletm, decide the code. The last branch also passes
        // a concatenated text.
        if (settings is ofosiv)
        {
            if (settings.dsletm)
            {
                value.bgoanh(ofoxdg.ryfcoj(32));
            }
            else
            {
                value.bgoanh(ofoxdg.ryfcoj(8));
            }
        }
        else if (settings.dsletn)
        {
            value.bgoanh(ofoxdg.ryfcoj(1));
        }
        else if (settings.dsletl)
        {
            if (settings.dsletm)
            {
                value.bgoanh(ofoxdg.ryfcoj(18));
            }
            else
            {
                value.bgoanh(ofoxdg.ryfcoj(7));
            }
        }
        else
        {
            value.bgoamz(string.Concat(settings.dsletk, settings.dsletk != null ? settings.dsletk.skcmnz : null, settings.dsletj));
            value.bgoanh(ofoxdg.ryfcoj(274));
        }

        // The context expands each settings item into elements. Nested nodes receive this node as
        // parent, leaves receive the style, and every element is appended to jneqey. An ofoshm
        // exception abandons only the rest of that item, so elements already appended stay.
        for (int i = ofoxdg.ryfcoj(0); i < settings.dsletj.Count; i += ofoxdg.ryfcoj(1))
        {
            try
            {
                ofoshx item = (ofoshx)settings.dsletj[i];
                // An item with this code is rewrapped as ofosim, so that the check below forwards
                // its ioifhz.
                if (item.yehqrk == ofoxdg.ryfcoj(13))
                {
                    item = new ofosim((ofoshk)item);
                }

                if (item is ofosim)
                {
                    value.bgoamz(((ofosim)item).ioifhz);
                }

                ofoskd[] elements = context.avij().baovoz(item);
                for (int j = ofoxdg.ryfcoj(0); j < elements.Length; j += ofoxdg.ryfcoj(1))
                {
                    ofoskd element = elements[j];
                    if (element is ofosmg)
                    {
                        ((ofosmg)element).gkiiiz(this);
                    }
                    else if (element is ofosmh)
                    {
                        ((ofosmh)element).wqcauv(value);
                    }

                    value.bgoana(new ofoskz(jnepyg,
                        new ofoshq(ofoxdg.ryfcoj(7), ofoxdg.aycs(120), ofoxdg.ryfcoj(0), new ofoshg(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0)))));

                    // Applies skcmoa plus the first character of skcmnz only when skcmnz is
                    // non-empty and lacks the fixed prefix; otherwise it applies skcmoa alone. A
                    // null skcmnz with a non-null skcmoa throws NullReferenceException, which the
                    // ofoshm catch does not handle.
                    if (settings.dsletk != null
                        && settings.dsletk.skcmoa != null
                        && !settings.dsletk.skcmnz.StartsWith(ofoxdf.ryfcoj(280302))
                        && settings.dsletk.skcmnz.Length > ofoxdg.ryfcoj(0))
                    {
                        value.bgoamz(settings.dsletk.skcmoa);
                        value.bgoamz(settings.dsletk.skcmnz.Substring(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1)));
                    }
                    else if (settings.dsletk != null && settings.dsletk.skcmoa != null)
                    {
                        value.bgoamz(settings.dsletk.skcmoa);
                    }
                    else
                    {
                        value.bgoamz(new ofoshq(ofoxdg.ryfcoj(18), ofoxdg.aycs(120), ofoxdg.ryfcoj(0), new ofoshg(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0))));
                    }

                    jneqey.Add(element);
                }
            }
            catch (ofoshm)
            {
            }
        }
    }

    public int avhk()
    {
        return jneqez;
    }

    public int avhn()
    {
        return jneqfb;
    }

    public int gkiijb()
    {
        return jneqfe;
    }

    public string avhl()
    {
        return jneqfc;
    }

    /// <summary>
    /// Writes an id block: the jneqeu bytes, followed by the bytes that jiiehb produces from
    /// jneqfb.
    /// </summary>
    protected void gkiiiz(Stream stream)
    {
        stream.Write(jneqeu, ofoxdg.ryfcoj(0), jneqeu.Length);
        byte[] array = jiiehb(jneqfb);
        stream.Write(array, ofoxdg.ryfcoj(0), array.Length);
    }

    /// <summary>
    /// Walks the whole subtree depth-first. Nested nodes recurse and leaves run their no-argument
    /// wqcauv.
    /// </summary>
    protected internal void gkiija()
    {
        for (int i = ofoxdg.ryfcoj(0); i < jneqey.Count; i += ofoxdg.ryfcoj(1))
        {
            if (jneqey[i] is ofosmg)
            {
                ((ofosmg)jneqey[i]).gkiija();
            }
            else if (jneqey[i] is ofosmh)
            {
                ((ofosmh)jneqey[i]).wqcauv();
            }
        }
    }

    /// <summary>
    /// An index outside jneqfa throws ArgumentOutOfRangeException from ArrayList.
    /// </summary>
    public ofosmi gkiiiz(int index)
    {
        if (jneqfa != null)
        {
            return (ofosmi)jneqfa[index];
        }

        return null;
    }

    public ofosmg avhm()
    {
        return jneqfd;
    }

    /// <summary>
    /// Attaching a new context re-registers the node and replaces its previous id.
    /// </summary>
    public void gkiiiz(ofosmy context)
    {
        jnepyg = context;
        jneqfb = jnepyg.avig().avio(this);
    }

    public void avho(int value)
    {
        jneqez = value;
    }

    /// <summary>
    /// Applies the flag to this node first and then to each child in order, which reaches the whole
    /// subtree.
    /// </summary>
    public override void ynpbal(bool flag)
    {
        base.ynpbal(flag);
        for (int i = ofoxdg.ryfcoj(0); i < jneqey.Count; i += ofoxdg.ryfcoj(1))
        {
            ((ofoskd)jneqey[i]).ynpbal(flag);
        }
    }

    /// <summary>
    /// Like ynpbal, but the flag also reaches every style in jneqfa.
    /// </summary>
    public override void ynpbam(bool flag)
    {
        base.ynpbam(flag);
        for (int i = ofoxdg.ryfcoj(0); i < jneqey.Count; i += ofoxdg.ryfcoj(1))
        {
            ofoskd child = (ofoskd)jneqey[i];
            child.ynpbam(flag);
        }

        for (int j = ofoxdg.ryfcoj(0); j < jneqfa.Count; j += ofoxdg.ryfcoj(1))
        {
            ((ofosmi)jneqfa[j]).ynpbam(flag);
        }
    }

    public void gkiija(int value)
    {
        jneqfb = value;
    }

    public void gkiijb(int mode)
    {
        if (mode == 0 || mode == ofoxdg.ryfcoj(1) || mode == ofoxdg.ryfcoj(7))
        {
            jneqfe = mode;
            return;
        }

        throw new ArgumentException(ofoxdf.ryfcoj(280300));
    }

    public void gkiiiz(string text)
    {
        jneqfc = text;
    }

    public void gkiiiz(ofosmg parent)
    {
        jneqfd = parent;
    }

    /// <summary>
    /// When jnepyi is set, the leading jnepyf and the trailing bytes are both skipped, so the
    /// output can be embedded in a parent's output.
    /// </summary>
    public override void ynpbao(Stream stream)
    {
        if (!jnepyi)
        {
            stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
        }

        // Counts leaves only. For children [leaf, node, leaf], the leaves get indices 1 and 2.
        int styleIndex = ofoxdg.ryfcoj(0);
        if (jneqey != null)
        {
            for (int i = ofoxdg.ryfcoj(0); i < jneqey.Count; i += ofoxdg.ryfcoj(1))
            {
                ofoskg child = (ofoskg)jneqey[i];
                if (child is ofosmh)
                {
                    styleIndex += ofoxdg.ryfcoj(1);
                    ofosmh cell = (ofosmh)child;
                    ofosmi style = cell.avhq();
                    // A style that reports zero triggers gkiija over the whole subtree. This runs
                    // again for each such leaf.
                    if (style.bgoane() == 0)
                    {
                        gkiija();
                    }

                    // The style and the id block come first only when the first child is a leaf.
                    if (i == 0)
                    {
                        style.bgoanb(stream);
                        gkiiiz(stream);
                    }

                    gkiiiz(stream, styleIndex, style);
                    cell.ynpbao(stream);
                    bool isLast = i >= jneqey.Count - ofoxdg.ryfcoj(1);
                    // The separator is omitted only for the last child, in jnepyi mode, with
                    // bgoanh() at or below zero. For example, three leaves with jnepyi set and
                    // bgoanh 0 give separators after the first two only.
                    if (!isLast || !jnepyi || style.bgoanh() > ofoxdg.ryfcoj(0))
                    {
                        stream.Write(ofoskn.jnepyx, ofoxdg.ryfcoj(0), ofoskn.jnepyx.Length);
                    }

                    jnepyg.eqomsp(stream);
                }
                else if (child is ofosmg)
                {
                    // A nested node is preceded by this node's id block. It then writes its own
                    // children recursively.
                    gkiiiz(stream);
                    ((ofosmg)child).ynpbao(stream);
                    jnepyg.eqomsp(stream);
                }
            }
        }

        if (jnepyi)
        {
            return;
        }

        stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
        stream.Write(ofosko.jnepza, ofoxdg.ryfcoj(0), ofosko.jnepza.Length);
    }
}
