/*
 * Wraps a jbyzkn profile in a stream. The stream writes one entry chosen from profile.uqapol,
 * rejects other values with jbyzmh, records uqapol, then applies the compression level.
 */
namespace IronPdf.Extensions
{
internal sealed class PdfIccProfileStream : jbyzoi
{
/// <summary>
/// Delegates with a compression level of -1.
/// </summary>
public PdfIccProfileStream(jbyzkn profile) : this(profile, -1)
{
}

public PdfIccProfileStream(jbyzkn profile, int compressionLevel)
{
int b = profile.uqapol;
switch (b - jbzaiw.upnwfu(1))
{
case 0:
    kpkkep(jbyzmy.gcafwt, (jbyznd)jbyzmy.gcagbk);
    break;
case 2:
    kpkkep(jbyzmy.gcafwt, (jbyznd)jbyzmy.gcagbl);
    break;
case 3:
    kpkkep(jbyzmy.gcafwt, (jbyznd)jbyzmy.gcagbj);
    break;
default:
    throw new jbyzmh(string.Format(jbzaiz.upnwfu("", 61926), (object)b));
}

kpkkep(jbyzmy.gcagiw, (jbyznd)new jbyznb(b));
dxidxp(compressionLevel);
gcagul = profile.uqapol;
}
}
}
