/*
 * Writes an optional text value and an optional byte array into an XmlWriter as two child
 * elements, with the bytes encoded as Base64.
 */
namespace IronPdf.Extensions;

internal sealed class dqupvr : dqupvz, dqupra
{
    private readonly dquptz source;

    public dqupvr(dquptz settings) : base(settings)
    {
        source = settings;
    }

    public void yeqnxx(object target)
    {
        var writer = target as System.Xml.XmlWriter;
        if (writer is null)
            return;

        // A value skipped by dqupvn.ysgbej produces no element at all.
        if (dqupvn.ysgbej(source.abtgmu) is false)
            writer.WriteElementString(dquqez.aijqhi(dquyji.rdaihe(126498), dquyjj.rdaihh(1901)), source.abtgmu);

        var data = source.abtgmv;
        // A null or empty array writes nothing; bytes {1, 2, 3} become the element text "AQID".
        if (data is not null && data.Length != 0)
        {
            writer.WriteElementString(dquqez.aijqhi(dquyji.rdaihe(126528), dquyjj.rdaihh(1902)), System.Convert.ToBase64String(source.abtgmv));
        }
    }

}
