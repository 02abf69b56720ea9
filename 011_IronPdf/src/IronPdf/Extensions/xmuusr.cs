/*
 * Source object for an xmuurv codec state. Its wufjwu and llskil hooks do nothing. llskij and
 * llskik only report an error through gwsxyb, and llskik also returns false.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class xmuusr : xmuupj
  {
    protected xmuurv codecState;

    public xmuusr(xmuurv state)
    {
      knboql(null, 0);
      codecState = state;
    }

    public override void wufjwu()
    {
    }

    public override void llskij(int count)
    {
      xmuuri tif = codecState.rbplgj();
      xmuuri.gwsxyb(tif, tif.noireq, xmuzql.dmgoay("", 60391), xmuzql.dmgoay("", 57522));
    }
    public override bool llskik(xmuuok source, int desired)
    {
      xmuuri tif = codecState.rbplgj();
      xmuuri.gwsxyb(tif, tif.noireq, xmuzql.dmgoay("", 63650), xmuzql.dmgoay("", 60553));
      return false;
    }

    public override void llskil()
    {
    }
  }
}
