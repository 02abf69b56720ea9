/*
 * Collects entries from a stream of tags and characters. Tag callbacks copy attribute values into
 * per-entry fields or switch which text field the incoming characters extend, and an end callback
 * in the default mode turns the gathered fields into one entry. Each entry can be registered with
 * the owner's registry under its key, name and number, and can be resolved to an oqlfqw that is
 * kept in a Hashtable under its key for later lookup by yyvfyo(string). Assigning a different
 * owner rebuilds that table and fetches the registry again, so entries gathered earlier are
 * dropped. The parameterless constructor leaves the table unset until an owner is assigned.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions;

internal sealed class oqlfuz : oqlfuw
{
    private const string ZeroText = "0";
    private const int ModeOne = 1;
    private const int ModeFour = 4;
    private const int ModeFive = 5;
    private const int ModeTwo = 2;
    private const int ModeZero = 0;
    private const int ModeThree = 3;
    private int firstNumber;
    /// <summary>
    /// Maps each entry key to its resolved oqlfqw; every Reset replaces it with a new empty table,
    /// and it is written only when the owner's pwncpn() is true.
    /// </summary>
    private Hashtable entries;
    private int secondNumber;
    /// <summary>
    /// Fetched from the owner in Reset and left unchanged when Reset runs without an owner.
    /// </summary>
    private oqlfum registry;
    /// <summary>
    /// Picks the field that yyvfyo(int) appends characters to; the end callback flushes an entry
    /// only while it is 0.
    /// </summary>
    private int mode;

    private string numberText = string.Empty;
    private string secondaryText = string.Empty;
    private string alternateName = string.Empty;
    private string category = string.Empty;
    private string name = string.Empty;
    private string key = string.Empty;
    private string extraText = string.Empty;
    private string style = string.Empty;
    private string variant = string.Empty;
    public oqlfuz() : base(null) { }
    public oqlfuz(oqlfun owner) : base(owner)
    {
        numberText = string.Empty;
        secondaryText = string.Empty;
        alternateName = string.Empty;
        category = string.Empty;
        name = string.Empty;
        key = string.Empty;
        extraText = string.Empty;
        style = string.Empty;
        variant = string.Empty;

        // Builds the table and fetches the registry from the supplied owner; the argument decides
        // whether PrepareLookup runs as well.
        Reset(oqlkwl.mkhgyn(1) != 0);
    }

    /// <summary>
    /// Resolves a name by trying ever shorter heads of it: each miss, meaning a result whose ndjnyz
    /// is null, cuts the name before the last occurrence of a separator string, so the full name is
    /// tried first. When no head matches, the last miss is returned instead of null, so callers
    /// must test ndjnyz rather than the result itself.
    /// </summary>
    private oqlfqw Lookup(string lookupName)
    {
        oqlfqw result = null;
        int index = -1;
        do
        {
            result = oqlfqx.auxm(lookupName);
            if (result.ndjnyz != null)
            {
                return result;
            }

            // The loop stops once the separator's last index no longer exceeds the bound returned
            // by mkhgyn(0).
            index = lookupName.LastIndexOf(oqlkwk.mkhgyn(273791), (StringComparison)oqlkwl.mkhgyn(13));
            if (index > oqlkwl.mkhgyn(0))
            {
                lookupName = lookupName.Substring(oqlkwl.mkhgyn(0), index);
            }
        }
        while (index > oqlkwl.mkhgyn(0));

        return result;
    }

    private void PrepareLookup()
    {
        oqlfqx.oqglvb();
    }

    /// <summary>
    /// Each call creates a fresh empty table, so running it again discards every resolved entry;
    /// the registry is refreshed only when an owner is present.
    /// </summary>
    private void Reset(bool prepare)
    {
        entries = new Hashtable();

        if (mxngkw != null)
        {
            registry = mxngkw.pwncoz();
        }

        yyvfyu();

        if (prepare)
        {
            PrepareLookup();
        }
    }

    /// <summary>
    /// Finishes one entry and does nothing unless both the trimmed name and the key are non-empty;
    /// those early returns also skip the closing yyvfyu() call. Registration and resolution are
    /// gated by two separate owner flags, so an entry can be registered, resolved, both or neither.
    /// </summary>
    private void FlushEntry()
    {
        name = name.Trim();

        if (name.Length == 0)
        {
            return;
        }

        if (key.Length == 0)
        {
            return;
        }

        // Keeps only the text before the first occurrence of a marker string when the name
        // contains one.
        if (name.Length > oqlkwl.mkhgyn(0) && name.IndexOf(oqlkwk.mkhgyn(273785), (StringComparison)oqlkwl.mkhgyn(13)) >= oqlkwl.mkhgyn(0)) name = name.Substring(oqlkwl.mkhgyn(0), name.IndexOf(oqlkwk.mkhgyn(273785), (StringComparison)oqlkwl.mkhgyn(13)));

        // Registration is skipped while pwncpo() is true.
        if (!mxngkw.pwncpo())
        {
            // An empty numberText is replaced by a fixed string before int.Parse, and non-numeric
            // text throws a FormatException. If the registry reports failure for the name and an
            // alternate name was gathered, the alternate name is tried with the same key and
            // number.
            if (!registry.amybyy(key, name, int.Parse((numberText == string.Empty) ? oqlkwk.mkhgyn(273787) : numberText)) && alternateName.Length > oqlkwl.mkhgyn(0)) registry.amybyy(key, alternateName, int.Parse((numberText == string.Empty) ? oqlkwk.mkhgyn(273787) : numberText));
        }

        if (mxngkw.pwncpn())
        {
            string lookupName = name;
            oqlfqw found = Lookup(lookupName);

            // The alternate name is searched only if no head of the main name matched.
            if (found.ndjnyz == null && alternateName.Length > oqlkwl.mkhgyn(0))
            {
                found = Lookup(alternateName);
            }

            // As a last resort, the first of several fixed names whose text contains lookupName is
            // looked up; if none contains it, the same fixed name as the second candidate is used,
            // so found is always replaced in this branch.
            if (found.ndjnyz == null)
            {
                if (oqlkwk.mkhgyn(273781).IndexOf(lookupName, (StringComparison)oqlkwl.mkhgyn(26)) > -1)
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273781));
                }
                else if (oqlkwk.mkhgyn(273773).IndexOf(lookupName, (StringComparison)oqlkwl.mkhgyn(26)) > -1)
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273773));
                }
                else if (oqlkwk.mkhgyn(273767).IndexOf(lookupName, (StringComparison)oqlkwl.mkhgyn(26)) > -1)
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273767));
                }
                else if (oqlkwk.mkhgyn(273757).IndexOf(lookupName, (StringComparison)oqlkwl.mkhgyn(26)) > -1)
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273757));
                }
                else if (oqlkwk.mkhgyn(273754).IndexOf(lookupName, (StringComparison)oqlkwl.mkhgyn(26)) > -1)
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273754));
                }
                else
                {
                    found = oqlfqx.auxm(oqlkwk.mkhgyn(273773));
                }
            }

            // Overwrites any earlier entry with the same key, so the last entry flushed for a key
            // wins.
            entries[key] = found;
        }

        yyvfyu();
    }

    public override bool yyvfyn()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// Returns null for an unknown key; the table must already exist, so after the parameterless
    /// constructor an owner has to be assigned first.
    /// </summary>
    public oqlfqw yyvfyo(string entryKey)
    {
        return (oqlfqw)entries[entryKey];
    }

    /// <summary>
    /// Appends the character to the field chosen by mode: 0 for name, 1 for the alternate name, 3
    /// for the extra text; in any other mode the character is dropped.
    /// </summary>
    public override bool yyvfyo(int character)
    {
        switch (mode)
        {
            case 0:
                name += ((char)character).ToString();
                break;
            case 1:
                alternateName += ((char)character).ToString();
                break;
            case 3:
                extraText += ((char)character).ToString();
                break;
        }

        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// Only mode 0 flushes, so text gathered in other modes ends without creating an entry; mode is
    /// then set again before the next tag.
    /// </summary>
    public override bool yyvfyp()
    {
        if (mode == 0)
        {
            FlushEntry();
        }

        mode = oqlkwl.mkhgyn(0);
        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// Dispatches on the tag name with independent checks rather than else-if, so every matching
    /// branch runs. A match either copies the attribute value qbvdoe into a field, assigns a fixed
    /// category, style or variant, or changes mode.
    /// </summary>
    public override bool yyvfyq(oqlfvh tag)
    {
        bool result = oqlkwl.mkhgyn(1) != 0;

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273737)))
        {
            yyvfyt(tag.qbvdoe);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273739)))
        {
            auzq(tag.qbvdoe);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273730)))
        {
            yyvfyr(oqlkwk.mkhgyn(273849));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273847)))
        {
            yyvfyr(oqlkwk.mkhgyn(273849));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273836)))
        {
            yyvfyr(oqlkwk.mkhgyn(273829));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273827)))
        {
            yyvfyr(oqlkwk.mkhgyn(273819));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273808)))
        {
            yyvfyr(oqlkwk.mkhgyn(273800));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273793)))
        {
            yyvfyr(oqlkwk.mkhgyn(273918));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273908)))
        {
            yyvfyr(oqlkwk.mkhgyn(273906));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273897)))
        {
            yyvfyr(oqlkwk.mkhgyn(273895));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273890)))
        {
            yyvfyu(tag.qbvdoe);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273881)))
        {
            auzo(tag.qbvdoe);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273879)))
        {
            yyvfyv(oqlkwk.mkhgyn(273879));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273870)))
        {
            yyvfyv(oqlkwk.mkhgyn(273870));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273857)))
        {
            yyvfyv(oqlkwk.mkhgyn(273857));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273976)))
        {
            yyvfyv(oqlkwk.mkhgyn(273976));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273971)))
        {
            yyvfyv(oqlkwk.mkhgyn(273971));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273962)))
        {
            yyvfyv(oqlkwk.mkhgyn(273962));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273949)))
        {
            yyvfyv(oqlkwk.mkhgyn(273949));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273940)))
        {
            yyvfyv(oqlkwk.mkhgyn(273940));
        }

        // These tags only change mode, which steers where later characters go; when one tag name
        // matches two of these checks, the later assignment wins.
        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273935)))
        {
            mode = oqlkwl.mkhgyn(3);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273924)))
        {
            mode = oqlkwl.mkhgyn(2);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(273922)))
        {
            mode = oqlkwl.mkhgyn(1);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(274041)))
        {
            mode = oqlkwl.mkhgyn(13);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(274033)))
        {
            yyvfyw(oqlkwk.mkhgyn(274033));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(274031)))
        {
            yyvfyw(oqlkwk.mkhgyn(274031));
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(274041)))
        {
            mode = oqlkwl.mkhgyn(26);
        }

        if (tag.qbvdny.Equals(oqlkwk.mkhgyn(274016)))
        {
            yyvfyp(tag.qbvdoe);
        }

        // The tag is recorded in mxngku whether or not any branch matched.
        mxngku = tag;
        return result;
    }

    public override bool yyvfyr()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    public override bool yyvfys()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// int.Parse throws on null or non-numeric values, so a malformed attribute aborts the tag
    /// callback.
    /// </summary>
    public void auzo(string value)
    {
        firstNumber = int.Parse(value);
    }

    /// <summary>
    /// An empty value is swapped for a fixed default before it is stored for FlushEntry's parse.
    /// </summary>
    public void auzq(string value)
    {
        if (value.Length == 0)
        {
            value = oqlkwk.mkhgyn(274012);
        }

        numberText = value;
    }

    public void yyvfyp(string value)
    {
        secondaryText = value;
    }

    public void yyvfyq(string value)
    {
        alternateName = value;
    }

    public void yyvfyr(string value)
    {
        category = value;
    }

    public void yyvfys(string value)
    {
        name = value;
    }

    public void yyvfyt(string value)
    {
        key = value;
    }

    /// <summary>
    /// An owner equal to the current one keeps the table as it is; a different owner replaces it
    /// and runs Reset, dropping every entry gathered so far.
    /// </summary>
    public override void yyvfyt(oqlfun owner)
    {
        if (mxngkw != null)
        {
            if (mxngkw.Equals(owner))
            {
                return;
            }
        }

        mxngkw = owner;
        Reset(oqlkwl.mkhgyn(1) != 0);
    }

    /// <summary>
    /// Parses the value into secondNumber and, like auzo, throws on non-numeric input.
    /// </summary>
    public void yyvfyu(string value)
    {
        secondNumber = int.Parse(value);
    }

    public void yyvfyv(string value)
    {
        style = value;
    }

    public void yyvfyw(string value)
    {
        variant = value;
    }
}
