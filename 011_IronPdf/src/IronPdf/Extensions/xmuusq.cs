/*
 * Error handler bound to an xmuurv codec state. kvtajs reports the formatted message through
 * gwsxyb, calls jcctwk on xciulu, then throws. kvtajt reports the message through gwsxyf and
 * returns.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class xmuusq : xmuuoh
  {
    private xmuurv codecState;

    public xmuusq(xmuurv state)
    {
      codecState = state;
    }

    public override void kvtajs()
    {
      string message = gboosz();
      xmuuri.gwsxyb(codecState.rbplgj(), codecState.rbplgj().noireq, xmuzql.dmgoay("\u0001\0\0d\0\0d\0e", 62858), xmuzql.dmgoay("\u0000\0c\0r\0|", 60208), message);
      codecState.xciulu.jcctwk();
      throw new Exception(message);
    }

    public override void kvtajt()
    {
      string message = gboosz();
      xmuuri.gwsxyf(codecState.rbplgj(), codecState.rbplgj().noireq, xmuzql.dmgoay("", 59210), xmuzql.dmgoay("", 61715), message);
    }
  }
}
