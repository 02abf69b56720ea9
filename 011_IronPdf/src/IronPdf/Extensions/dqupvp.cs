/*
 * Copies two optional values from its settings object into an XmlWriter, the first as an attribute
 * and the second as a child element.
 */
namespace IronPdf.Extensions;

internal sealed class dqupvp : dqupvz, dqupra
{
    private readonly dquptx source;

    public dqupvp(dquptx settings) : base(settings)
    {
        source = settings;
    }

    public void yeqnxx(object target)
    {
        var writer = target as System.Xml.XmlWriter;
        // A target that is not an XmlWriter is ignored without error.
        if (writer is null)
            return;

        // The attribute must come before the element, because XmlWriter rejects attributes once
        // element content has started.
        if (dqupvn.ysgbej(source.htprdz) is false)
            writer.WriteAttributeString(dquqez.aijqhi(dquyji.rdaihe(126264), dquyjj.rdaihh(1890)), source.htprdz);

        if (dqupvn.ysgbej(source.htprea) is false)
            writer.WriteElementString(dquqez.aijqhi(dquyji.rdaihe(126244), dquyjj.rdaihh(1891)), source.htprea);
    }

}
