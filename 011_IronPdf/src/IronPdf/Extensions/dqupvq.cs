/*
 * Copies two optional values from its settings object onto the current XML element as attributes.
 */
namespace IronPdf.Extensions;

internal sealed class dqupvq : dqupvz, dqupra
{
    private readonly dqupty source;

    public dqupvq(dqupty settings) : base(settings)
    {
        source = settings;
    }

    public void yeqnxx(object target)
    {
        var writer = target as System.Xml.XmlWriter;
        // Any target other than an XmlWriter is ignored.
        if (writer is null)
            return;

        // A start element must be open with no content written yet, or XmlWriter rejects the
        // attribute.
        if (dqupvn.ysgbej(source.lxgcyy) is false)
            writer.WriteAttributeString(dquqez.aijqhi(dquyji.rdaihe(126429), dquyjj.rdaihh(1896)), source.lxgcyy);

        if (dqupvn.ysgbej(source.lxgcyz) is false)
            writer.WriteAttributeString(dquqez.aijqhi(dquyji.rdaihe(126400), dquyjj.rdaihh(1897)), source.lxgcyz);
    }

}
