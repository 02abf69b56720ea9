/*
 * Writes one value entry whose key bytes are picked from six constant arrays by the entry's kind
 * number. The kind number and the text are both copied from an xmuxod at construction. The output
 * is jnqdvi, the chosen constant, jnqdvh, the value and then jnqdvf. For the kind equal to
 * dmgoao(2), the text is parsed as a date and reformatted before it is written, while every other
 * kind's text goes to jnqdvj.ykidnt. xmuxsr collects these entries and writes them one after
 * another.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class xmuxsq : xmuxpu
{
    private static readonly byte[] defaultKindBytes = xmuxnb.aygais(xmuzql.dmgoay("眛眒眒眞眓眒眒眗眚眏眒眓眕眖眜眞眚眕眎眎眚眑眍眔眍眜眙眖眖県眐眜眚眙眍眚眚眙眏眍眏眑眞眙眍眓眙眎眔眔眖眏眔眍眏眙眠眔眑眑眛眙眏眝眗眍眎眑眏眞眚眈眈眏眝眓眍眎眈眚眞眑眒眈眙眗眑眒眔眔眐眚眍眚眙眔眕眗眞眑眜眜眕眔眐眈眈眚眕眗眙眚眑眛眍眞眙眔眝眞眑眞眒眙眓眔眍眖眚眚眙眏眚眚眍眔眘眔眖眕眙眔眑眎眔眛眝眙眑眓眍眙眍眑眗眑眜眏眙眝眚眛眐眔眞眖眓眍眙眒眚眕眏眏眝眗眞眒県眞眎眏眕眞眔眏眏眔眏眓眔眙眔眙眒眛眍眙眑眙眙眙眓眍眙眎眑眏眑眏眏眍眑眖眞眔県眔眏眔眏眑眏眏眚眖眕眙眒眏眝眎眒眗眜眒眔眏眞眔眙眚眏眞眏眚眝眏眔眕眍眍眑眔眓眔眕眘県眔眏眞眓眔眚眗眑眛眎眓眕眈眎眚眗眚眞眑眞眙眎眚眚眍眔眝眕眒眏眕眍眍眈眙眞眙眚眍眐眏眍眗眍眓眔眕眝眜眚眒眓眕眑眙眚眖眕眙眙眓眞眔眜眕眍眔眞眑眞眒眔眖眒眏眏眞眕眞眔眍眔眓眕眓眚眏眔眎眕眏眍眑眜眏眔眓眕眔眔眛眔県眕眎眎眒眒眏眏眅眐眓眚眔眝眑眙眑眗眏眓眔眡眎眐眔眐眈眙眠眔眒眔県眎眗眖眞眕眈眈眙眎眔眎眍眕眏眝眝眙眙眝眓眏眓眈眫眏眑眏眞眏眓眛眔眑眚眚眙眐眞眍眏眠眡眥眗眚眅眚眍眎眔眏眑眑眚県眏眏眏眏眏眔眞眙眈眚眔眎眒眞眞眓眍眞眜眖眞眝眅省眍眑眜眙", 57690));

    private static readonly byte[] kindSixBytes = xmuxnb.aygais(xmuzql.dmgoay("眚眔眑眑眝眍眜眕眚眕眚眘眕眈眙眙眒眔眎眏眚眝眎眙眏眔眚眝眍眚眝眖眍眚眑眘眚眈眚眝眠眑眚眚眓眚", 62682));

    private static readonly byte[] kindThreeBytes = xmuxnb.aygais(xmuzql.dmgoay("眞眓眑眙眏眚眚眓眒眏眚眙眚眗眏眚眗眎眙眚眙眚眙眏眑眏眎眏眚眑眎県眚眙眓眒眚眔眓眚眒眓眙眒眚眗眎眜眚眘眚眜眏眑眏眖眚眐眏眐眏眖眑眚県眚眜眒眓眓眑眚眗眖", 61580));

    private static readonly byte[] kindFiveBytes = xmuxnb.aygais(xmuzql.dmgoay("眕眐眚眚眕眓眙眚眑眓眒眐眏眕眖眚眎眏眜眒眜眚眍眙眚眈眚眈眙眑眛眚眕眙眖眏眕眏眙眒眘眕眏眗眏眚眚眙眞眎眚眙眔眕眔眕眚眜眓眚眖眕県眏眎眓眏眒眜眞県眜", 63429));

    private static readonly byte[] kindTwoBytes = xmuxnb.aygais(xmuzql.dmgoay("眙眘眏眖眚眒眓眚眑眏眙眙眏眎眑眏眎眒眗眙眏眓眙眚眚眎眜眏眚眛眏眜眑眏眅眕眚眗眔眑眐眑眒眙眕眙眐眏眑眏眚眎眚眖眑眙眎眚眏眔眖眏眕眔眚眙眝眖眎眏眜眗眑眜", 61904));

    private static readonly byte[] kindOneBytes = xmuxnb.aygais(xmuzql.dmgoay("眚眚眜眗眜眓眚眚眎眚眚眏眔眎眐眜眏眏眚眜眕眡眏眔眗眚眔眓眚眗眙省眑眒眚眔眍眑眚眇眎眚眏県眓眏眍眚眏眕眏眔眕眑眏眗眓眏眙眓眎眎眝眎眔眔眔眍", 57381));

    /// <summary>
    /// Starts empty and is replaced by entry.csmklq in the constructor. kind likewise starts at -1
    /// until entry.xmokdp replaces it.
    /// </summary>
    private readonly string valueText = string.Empty;

    private readonly int kind = -1;

    public xmuxsq(xmuxsm owner, xmuxod entry)
        : base(owner)
    {
        kind = entry.xmokdp;
        valueText = entry.csmklq;
    }

    /// <summary>
    /// DateTime.Parse uses the current culture. Any failure, including null text, is caught and
    /// replaced by the current local time, so a formatted date is always produced. The result is
    /// then formatted with the constant format string.
    /// </summary>
    private string FormatDate(string text)
    {
        DateTime date;
        try
        {
            date = DateTime.Parse(text);
        }
        catch
        {
            date = DateTime.Now;
        }

        return date.ToString(xmuzql.dmgoay("眓眝眒省眊眖眛眐眊眔眑眘眙眐眛眖眝眚眊眘眘眚眝眗眑眙眕眚眚眕眚眝眍眊眑眒眊眙眛眓眑眓眑眘眓眚眐眕眊県眝眙県眝眗眔県眚眑眘眚眖眊眗眑眙眛眞眙眊眍眞眘眘眔眘眝眓眙眕眊眎眙眊眐眚眞眐県眊眙眐眔眞県眊眚眐眘眔眊眞眘眓眊県眚眖眝眔眑眒眊眚眑眕眘眑眕眑眔眒眖眚眒眝眘眚眘眚眘眙眎眊眔眝眚眊眓眓眔眑眙眎眊眓眙眎眙眕眎眐眖眑眕眞眝眔眝眛眙眚眝眓眑眔眚眚眊眔眚眝眗眔眖眊眓眝眕眝眝眊眎眐眓眔眊眓眔眑眘眞眕眎眝眗県眎眙眕眑眍眓眝県眘眚眊眗眑眔眑眕眊眍眐眞県眑眞眑眎眊眗眜眔眜眔眝眘県眐眚眗眜眍眞眘県眍眐眘眈眓眙眕眙眞眝眖眘眑眏眗眖眑眗眒眘眕眎眙眓眜眑眑眔眗眖県眔眝眒眖眓眐眏眝眑眏眘眞眏眈眈眗眈眓眑眖眏眐眓眝眎眜眔県眜眓眘眓眊眎眐眐眚眎眚眏眖眔眐眓眑眏眘眢眐眈眑眎眗眏眐眚眙眚眙眈眈眚眈眙眎眍眐眔眓眕眖眖眏眕眚眎眚眊県眝眐眚眝眗眝眕眔眕眒眎眒眖眇眔県眐眎眚眏県眗眙眓眞眕眈眇眓眏眇眙眈眘眍眗眏眇眚眍眊眈眈眗眔眗眇眍眊眇眙眊眈眕眍眛眈眇眖眔眙眏眙眚眒眕眕眏眇眏眏眑眚眚眘眝眚眍眚眘眝眛眖眕眓眈眏眖眝眚眎眚眜眈眓眚眙眙眓眕眎眏眕眜眏眏眊眜眐眎眚眙眔眓眖眖眚眖眈眏眝眚眔眚眍眜眐眈眢眏眚眘眏眑眖眏眝眖眐眎眔眐眓眇眓眇眏眓眚眔眈眚眐眎眔眑眏眔眚眔眕眎眒眔眑眖眓眏眇眏眙眔眒眐眓眙眎眚眓眏眏眇眕眕眕眖眓眔眎眕眏県眈眈県眙眎眏眏眒眏眍眏眝眏眈眙眑眖眗眏眏眚眎眇眇眍眎眔眏県眇眓眓眍眍眚眑眈眓眙眏眏眏県眏眏眚眎眎眎眎眇眔県眕眖眔眎眏眜眎眎眏眍眎眓眏眍眇眎眚眚眏眈眚眕眑眔眕眙眏眍眏眖眎眏眍眈眇眏眏眎", 58609));
    }

    public override void yladgd(Stream stream)
    {
        stream.Write(jnqdvi, xmuzqi.dmgoao(0), jnqdvi.Length);
        byte[] kindBytes;
        // Shifts kind down by dmgoao(1) so the switch cases start at 0. Results outside 0 to 5
        // fall back to defaultKindBytes, the same array that case 3 uses.
        switch (kind - xmuzqi.dmgoao(1))
        {
            case 0:
                kindBytes = kindOneBytes;
                break;
            case 1:
                kindBytes = kindTwoBytes;
                break;
            case 2:
                kindBytes = kindThreeBytes;
                break;
            case 3:
                kindBytes = defaultKindBytes;
                break;
            case 4:
                kindBytes = kindFiveBytes;
                break;
            case 5:
                kindBytes = kindSixBytes;
                break;
            default:
                kindBytes = defaultKindBytes;
                break;
        }

        stream.Write(kindBytes, xmuzqi.dmgoao(0), kindBytes.Length);
        stream.Write(jnqdvh, xmuzqi.dmgoao(0), jnqdvh.Length);
        // Only this one kind gets date handling. The text of every other kind goes through ykidnt
        // with two flags, both derived from dmgoao(0).
        if (kind == xmuzqi.dmgoao(2))
        {
            byte[] dateBytes = xmuxnb.aygais(FormatDate(valueText));
            stream.Write(dateBytes, xmuzqi.dmgoao(0), dateBytes.Length);
        }
        else
        {
            jnqdvj.ykidnt(stream, valueText, xmuzqi.dmgoao(0) != 0, xmuzqi.dmgoao(0) != 0);
        }

        // Closes the entry after its value, whichever branch wrote it.
        stream.Write(jnqdvf, xmuzqi.dmgoao(0), jnqdvf.Length);
    }
}
