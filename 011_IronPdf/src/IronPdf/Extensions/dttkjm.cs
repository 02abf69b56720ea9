/*
 * Collects definitions from parse callbacks and stores one lookup entry per definition. xsdyuo
 * routes each attribute, by its xgrktw name, to a setter or to a textMode change. xsdyun then
 * appends incoming characters to the buffer that textMode selects. xsdyul commits through
 * StoreDefinition, which may register names with fontRegistry and place a resolved dttkkf into the
 * definitions table for afbs to return. xsdyup clears the per-definition fields after each commit,
 * so fields never carry over into the next definition.
 */
using System;
namespace IronPdf.Extensions;
internal sealed class dttkjm : dttkji
{
    private const string DefaultSizeText = "0";

    private const int ModeName = 0;

    private const int ModeAlternateName = 1;

    private const int ModeIgnored = 2;

    private const int ModeContent = 3;

    private const int ModeOther = 4;

    private const int ModeSkipped = 5;

    /// <summary>
    /// Taken from the owner's afcj() in Initialize and stays null while there is no owner.
    /// StoreDefinition dereferences it whenever mjnrbx.afcr() is true.
    /// </summary>
    private dttkka fontRegistry = null;

    private string keyword = "";

    private string definitionName = "";

    private string styleName = "";

    private string sizeText = "";

    private int firstNumber = dttmln.egwpxv(0);

    private string contentText = "";

    private string familyName = "";

    private string alternateFamilyName = "";

    private int secondNumber = dttmln.egwpxv(0);

    private string sourceValue = "";

    private string encodingName = "";

    /// <summary>
    /// Selects the buffer xsdyun appends to: 0 feeds familyName, 1 feeds alternateFamilyName and 3
    /// feeds contentText, and any other value drops the character. xsdyul also stores a definition
    /// only when this is 0.
    /// </summary>
    private int textMode = dttmln.egwpxv(0);

    /// <summary>
    /// Maps definitionName to a resolved dttkkf. Initialize recreates it, so switching owners
    /// discards every earlier entry.
    /// </summary>
    private System.Collections.Hashtable definitions = null;

    /// <summary>
    /// Skips Initialize, so definitions stays null until xsdyui runs. afbs needs that call first.
    /// </summary>
    public dttkjm()
        : base((dttkkb)null)
    {
    }

    /// <summary>
    /// Resets every field before Initialize, so a new instance starts with empty buffers and no
    /// registry.
    /// </summary>
    public dttkjm(dttkkb owner)
        : base(owner)
    {
        fontRegistry = null;
        keyword = "";
        definitionName = "";
        styleName = "";
        sizeText = "";
        firstNumber = dttmln.egwpxv(0);
        contentText = "";
        familyName = "";
        alternateFamilyName = "";
        secondNumber = dttmln.egwpxv(0);
        sourceValue = "";
        encodingName = "";
        textMode = dttmln.egwpxv(0);
        definitions = null;
        Initialize(dttmln.egwpxv(2) != 0);
    }

    /// <summary>
    /// An owner that Equals the current one returns early and keeps existing definitions. Any other
    /// owner, null included, triggers a full reinitialisation.
    /// </summary>
    public override void xsdyui(dttkkb owner)
    {
        if (mjnrbx != null && mjnrbx.Equals(owner))
        {
            return;
        }

        mjnrbx = owner;
        Initialize(dttmln.egwpxv(2) != 0);
    }

    /// <summary>
    /// The order matters: a fresh table is created first, then the registry is read from the owner,
    /// then the buffers are cleared, and defaults load last.
    /// </summary>
    private void Initialize(bool loadDefaults)
    {
        definitions = new System.Collections.Hashtable();
        if (mjnrbx != null)
        {
            fontRegistry = mjnrbx.afcj();
        }

        xsdyup();

        if (loadDefaults)
        {
            LoadDefaults();
        }
    }

    public override bool xsdyuk()
    {
        return dttmln.egwpxv(2) != 0;
    }

    public override bool xsdyuj()
    {
        return dttmln.egwpxv(2) != 0;
    }

    /// <summary>
    /// Acts as the commit point. Characters collected under textMode 0 become a stored definition,
    /// and textMode is then reset so later characters start a new collection.
    /// </summary>
    public override bool xsdyul()
    {
        if (textMode == 0)
        {
            StoreDefinition();
        }

        textMode = dttmln.egwpxv(0);
        return dttmln.egwpxv(2) != 0;
    }

    public override bool xsdyum()
    {
        return dttmln.egwpxv(2) != 0;
    }

    /// <summary>
    /// The int is cast to char, keeping its low 16 bits. For example, 65 appends 'A' to whichever
    /// buffer textMode picks.
    /// </summary>
    public override bool xsdyun(int character)
    {
        switch (textMode)
        {
            case 0:
                familyName = familyName + (char)character;
                break;
            case 1:
                alternateFamilyName = alternateFamilyName + (char)character;
                break;
            case 3:
                contentText = contentText + (char)character;
                break;
        }

        return dttmln.egwpxv(2) != 0;
    }

    /// <summary>
    /// The branches are not else-if. A name that equals several keys runs each matching branch in
    /// turn, and mjnrbz records the attribute whether or not anything matched.
    /// </summary>
    public override bool xsdyuo(dttkjc attribute)
    {
        bool result = dttmln.egwpxv(2) != 0;

        // These two branches copy the attribute's xgrkty value, into definitionName and into
        // sizeText.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62584)))
        {
            gfbxlr(attribute.xgrkty);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 59099)))
        {
            gfbxlt(attribute.xgrkty);
            result = dttmln.egwpxv(2) != 0;
        }

        // This group ignores the attribute's value and sets styleName to a fixed string chosen by
        // the matched name.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 63323)))
        {
            gfbxlq(dttmlo.bbcvlm("", 57562));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 59057)))
        {
            gfbxlq(dttmlo.bbcvlm("", 57562));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 60667)))
        {
            gfbxlq(dttmlo.bbcvlm("", 60615));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 57951)))
        {
            gfbxlq(dttmlo.bbcvlm("", 59236));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62766)))
        {
            gfbxlq(dttmlo.bbcvlm("", 60275));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62537)))
        {
            gfbxlq(dttmlo.bbcvlm("", 59634));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 61410)))
        {
            gfbxlq(dttmlo.bbcvlm("", 60642));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 59065)))
        {
            gfbxlq(dttmlo.bbcvlm("", 63495));
            result = dttmln.egwpxv(2) != 0;
        }

        // Both setters use int.Parse, so a value that is not numeric or is out of range throws
        // here.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 58746)))
        {
            gfbxlm(attribute.xgrkty);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 58170)))
        {
            gfbxln(attribute.xgrkty);
            result = dttmln.egwpxv(2) != 0;
        }

        // Here keyword receives the matched key string itself rather than the attribute's value.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62409)))
        {
            gfbxlo(dttmlo.bbcvlm("", 62409));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 58664)))
        {
            gfbxlo(dttmlo.bbcvlm("", 58664));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 63500)))
        {
            gfbxlo(dttmlo.bbcvlm("", 63500));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 61927)))
        {
            gfbxlo(dttmlo.bbcvlm("", 61927));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 58333)))
        {
            gfbxlo(dttmlo.bbcvlm("", 58333));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 61544)))
        {
            gfbxlo(dttmlo.bbcvlm("", 61544));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62422)))
        {
            gfbxlo(dttmlo.bbcvlm("", 62422));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 63204)))
        {
            gfbxlo(dttmlo.bbcvlm("", 63204));
            result = dttmln.egwpxv(2) != 0;
        }

        // These branches only change textMode, which redirects the characters that xsdyun receives
        // next.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 57934)))
        {
            textMode = dttmln.egwpxv(22);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 60977)))
        {
            textMode = dttmln.egwpxv(5);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 62559)))
        {
            textMode = dttmln.egwpxv(2);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 61550)))
        {
            textMode = dttmln.egwpxv(1);
            result = dttmln.egwpxv(2) != 0;
        }

        // encodingName also receives the matched key, not the attribute value.
        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 60467)))
        {
            gfbxll(dttmlo.bbcvlm("", 60467));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 63321)))
        {
            gfbxll(dttmlo.bbcvlm("", 63321));
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 61550)))
        {
            textMode = dttmln.egwpxv(36);
            result = dttmln.egwpxv(2) != 0;
        }

        if (attribute.xgrktw.Equals(dttmlo.bbcvlm("", 59069)))
        {
            gfbxlk(attribute.xgrkty);
            result = dttmln.egwpxv(2) != 0;
        }

        mjnrbz = attribute;
        return result;
    }

    public void gfbxlk(string value)
    {
        sourceValue = value;
    }

    public void gfbxll(string value)
    {
        encodingName = value;
    }

    /// <summary>
    /// int.Parse throws ArgumentNullException on null, FormatException on text that is not a
    /// number, and OverflowException beyond Int32 range.
    /// </summary>
    public void gfbxlm(string value)
    {
        firstNumber = int.Parse(value);
    }

    public void gfbxln(string value)
    {
        secondNumber = int.Parse(value);
    }

    public void gfbxlo(string value)
    {
        keyword = value;
    }

    public void gfbxlp(string value)
    {
        familyName = value;
    }

    public void gfbxlq(string value)
    {
        styleName = value;
    }

    public void gfbxlr(string value)
    {
        definitionName = value;
    }

    public void gfbxls(string value)
    {
        alternateFamilyName = value;
    }

    /// <summary>
    /// An empty value is replaced by a fixed default string. A null value throws at Length.
    /// </summary>
    public void gfbxlt(string value)
    {
        if (value.Length == 0)
        {
            value = dttmlo.bbcvlm("", 58564);
        }

        sizeText = value;
    }

    /// <summary>
    /// Clears only the per-definition fields. The definitions table, the owner and fontRegistry
    /// survive.
    /// </summary>
    public override void xsdyup()
    {
        keyword = "";
        sourceValue = "";
        encodingName = "";
        secondNumber = dttmln.egwpxv(0);
        definitionName = "";
        styleName = "";
        alternateFamilyName = "";
        contentText = "";
        firstNumber = dttmln.egwpxv(0);
        textMode = dttmln.egwpxv(0);
        sizeText = "";
        familyName = "";
    }

    /// <summary>
    /// If the name is empty after Trim, or definitionName is empty, it returns before xsdyup. The
    /// other buffered fields then stay set until something resets them.
    /// </summary>
    private void StoreDefinition()
    {
        familyName = familyName.Trim();
        if (familyName.Length == 0)
        {
            return;
        }

        if (definitionName.Length == 0)
        {
            return;
        }

        // Keeps only the text before the first occurrence of a fixed character. For example, "Abc"
        // + c + "def" becomes "Abc".
        if (familyName.Length > dttmln.egwpxv(0) && familyName.IndexOf((char)dttmln.egwpxv(46)) >= dttmln.egwpxv(0))
        {
            familyName = familyName.Substring(dttmln.egwpxv(0), familyName.IndexOf((char)dttmln.egwpxv(46)));
        }

        // Registers familyName with the parsed sizeText, or with a fixed default number when
        // sizeText is empty. If that registration returns false and an alternate name exists, it
        // retries with the alternate.
        if (mjnrbx.afcr())
        {
            if (!fontRegistry.epfdly(definitionName, familyName, int.Parse((sizeText == "") ? dttmlo.bbcvlm("", 63238) : sizeText)) && alternateFamilyName.Length > dttmln.egwpxv(0))
            {
                fontRegistry.epfdly(definitionName, alternateFamilyName, int.Parse((sizeText == "") ? dttmlo.bbcvlm("", 63238) : sizeText));
            }
        }

        // Resolution runs as a chain. FindFont tries familyName, then alternateFamilyName, and if
        // both fail each fixed string is checked for containing name as a substring. The first
        // string that contains it is used, and otherwise a final default is used.
        if (mjnrbx.afco())
        {
            string name = familyName;
            dttkkf font = FindFont(name);
            if (font.ejspag == null && alternateFamilyName.Length > dttmln.egwpxv(0))
            {
                font = FindFont(alternateFamilyName);
            }

            if (font.ejspag == null)
            {
                if (dttmlo.bbcvlm("", 57402).IndexOf(name) > -1)
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 57402));
                }
                else if (dttmlo.bbcvlm("", 58977).IndexOf(name) > -1)
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 58977));
                }
                else if (dttmlo.bbcvlm("", 61033).IndexOf(name) > -1)
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 61033));
                }
                else if (dttmlo.bbcvlm("", 57446).IndexOf(name) > -1)
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 57446));
                }
                else if (dttmlo.bbcvlm("", 60430).IndexOf(name) > -1)
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 60430));
                }
                else
                {
                    font = dttkmb.prcdib(dttmlo.bbcvlm("", 58977));
                }
            }

            // The Hashtable indexer overwrites an existing entry for the same definitionName
            // rather than throwing.
            definitions[definitionName] = font;
        }

        // Clears the buffers so the next definition starts empty.
        xsdyup();
    }

    /// <summary>
    /// Starts with the full name and, while the lookup's ejspag is null, drops the last fixed
    /// separator and everything after it. For example, "a"+s+"b"+s+"c" tries that name, then
    /// "a"+s+"b", then "a". It stops at the first hit, or once the separator position falls to the
    /// bound.
    /// </summary>
    private dttkkf FindFont(string name)
    {
        dttkkf font = dttkmb.prcdib(name);
        while (font.ejspag == null)
        {
            int index = name.LastIndexOf((char)dttmln.egwpxv(7));
            if (index <= dttmln.egwpxv(0))
            {
                break;
            }

            name = name.Substring(dttmln.egwpxv(0), index);
            font = dttkmb.prcdib(name);
        }

        return font;
    }

    /// <summary>
    /// A missing key makes the Hashtable return null, and the cast passes that null through. A null
    /// key throws ArgumentNullException.
    /// </summary>
    public dttkkf afbs(string key)
    {
        return (dttkkf)definitions[key];
    }

    /// <summary>
    /// Calls the parameterless prcdib and discards its result.
    /// </summary>
    private void LoadDefaults()
    {
        dttkmb.prcdib();
    }
}
