/*
 * Gathers the character data of one tag and delivers it at the end callback according to the tag
 * name. When the owner's pwncox() target exists, non-empty text goes to it through one of three
 * setters; otherwise the text is wrapped in oqlfrv and oqlfwi and added to the collection of the
 * owner's pwncpd() parent. Text for any other tag name is dropped. The buffer is cleared after
 * each delivery and whenever the owner is set.
 */
namespace IronPdf.Extensions;

internal sealed class oqlfva : oqlfuw
{
    private string tagName = string.Empty;
    private string text = string.Empty;
    public oqlfva() : base(null) { }
    public oqlfva(oqlfun owner, string name) : base(owner)
    {
        yyvfyu();
        tagName = name;
    }

    public override bool yyvfyn()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    public override bool yyvfyo(int character)
    {
        text += ((char)character).ToString();
        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// Empty text skips delivery entirely; when there is neither a target nor a parent, the text is
    /// only cleared.
    /// </summary>
    public override bool yyvfyp()
    {
        int length = text.Length;

        if (length > oqlkwl.mkhgyn(0))
        {
            oqlfqr target = mxngkw.pwncox();

            if (target != null)
            {
                if (tagName.Equals(oqlkwk.mkhgyn(274014)))
                {
                    target.gdgere(text);
                }

                if (tagName.Equals(oqlkwk.mkhgyn(274007)))
                {
                    target.gdgerm(text);
                }

                if (tagName.Equals(oqlkwk.mkhgyn(273997)))
                {
                    target.gdgerl(text);
                }
            }
            else
            {
                oqlfwe parent = mxngkw.pwncpd();

                if (parent != null)
                {
                    if (tagName.Equals(oqlkwk.mkhgyn(274014)))
                    {
                        oqlfrv c = new oqlfrv(tagName, text);
                        oqlfwi d = new oqlfwi(parent, c);
                        parent.avau().rnuwcp(d);
                    }

                    if (tagName.Equals(oqlkwk.mkhgyn(274007)))
                    {
                        oqlfrv e = new oqlfrv(tagName, text);
                        oqlfwi f = new oqlfwi(parent, e);
                        parent.avau().rnuwcp(f);
                    }

                    if (tagName.Equals(oqlkwk.mkhgyn(273997)))
                    {
                        oqlfrv g = new oqlfrv(tagName, text);
                        oqlfwi h = new oqlfwi(parent, g);
                        parent.avau().rnuwcp(h);
                    }
                }
            }

            yyvfyu();
        }

        return oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// Only renames the tag, so the next delivery takes a different branch; the buffered text is
    /// kept.
    /// </summary>
    public override bool yyvfyq(oqlfvh tag)
    {
        tagName = tag.qbvdny;
        return oqlkwl.mkhgyn(1) != 0;
    }

    public override bool yyvfyr()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    public override bool yyvfys()
    {
        return oqlkwl.mkhgyn(1) != 0;
    }

    public void duxjcz(string name)
    {
        tagName = name;
    }

    /// <summary>
    /// Unlike oqlfuz, there is no equality check here, so even the same owner clears the buffer.
    /// </summary>
    public override void yyvfyt(oqlfun owner)
    {
        mxngkw = owner;
        yyvfyu();
    }

    /// <summary>
    /// Runs from the constructor, after each delivery and whenever the owner is set.
    /// </summary>
    public override void yyvfyu()
    {
        text = string.Empty;
    }
}
