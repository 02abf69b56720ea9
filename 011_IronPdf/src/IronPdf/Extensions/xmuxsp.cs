/*
 * Writes one fixed entry to a stream in this order: the inherited jnqdvi bytes, a constant key,
 * jnqdvh, the encoded text of xmuxmz.ylxbgt and jnqdvf. It then passes the stream to
 * jnqdvj.ykidob. The constant is encoded once for the type and shared by every instance.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed class xmuxsp : xmuxpu
{
    private static readonly byte[] entryBytes = xmuxnb.aygais(xmuzql.dmgoay("眓眝眒省眊眖眛眐眊眔眑眘眙眐眛眖眝眚眊眘眘眚眝眗眑眙眕眚眚眕眚眝眍眊眑眒眊眙眛眓眑眓眑眘眓眚眐眕眊県眝眙県眝眗眔県眚眑眘眚眖眊眗眑眙眛眞眙眊眍眞眘眘眔眘眝眓眙眕眊眎眙眊眐眚眞眐県眊眙眐眔眞県眊眚眐眘眔眊眞眘眓眊県眚眖眝眔眑眒眊眚眑眕眘眑眕眑眔眒眖眚眒眝眘眚眘眚眘眙眎眊眔眝眚眊眓眓眔眑眙眎眊眓眙眎眙眕眎眐眖眑眕眞眝眔眝眛眙眚眝眓眑眔眚眚眊眔眚眝眗眔眖眊眓眝眕眝眝眊眎眐眓眔眊眓眔眑眘眞眕眎眝眗県眎眙眕眑眍眓眝県眘眚眊眗眑眔眑眕眊眍眐眞県眑眞眑眎眊眗眜眔眜眔眝眘県眐眚眗眜眍眞眘県眍眐眘眈眓眙眕眙眞眝眖眘眑眏眗眖眑眗眒眘眕眎眙眓眜眑眑眔眗眖県眔眝眒眖眓眐眏眝眑眏眘眞眏眈眈眗眈眓眑眖眏眐眓眝眎眜眔県眜眓眘眓眊眎眐眐眚眎眚眏眖眔眐眓眑眏眘眢眐眈眑眎眗眏眐眚眙眚眙眈眈眚眈眙眎眍眐眔眓眕眖眖眏眕眚眎眚眊県眝眐眚眝眗眝眕眔眕眒眎眒眖眇眔県眐眎眚眏県眗眙眓眞眕眈眇眓眏眇眙眈眘眍眗眏眇眚眍眊眈眈眗眔眗眇眍眊眇眙眊眈眕眍眛眈眇眖眔眙眏眙眚眒眕眕眏眇眏眏眑眚眚眘眝眚眍眚眘眝眛眖眕眓眈眏眖眝眚眎眚眜眈眓眚眙眙眓眕眎眏眕眜眏眏眊眜眐眎眚眙眔眓眖眖眚眖眈眏眝眚眔眚眍眜眐眈眢眏眚眘眏眑眖眏眝眖眐眎眔眐眓眇眓眇眏眓眚眔眈眚眐眎眔眑眏眔眚眔眕眎眒眔眑眖眓眏眇眏眙眔眒眐眓眙眎眚眓眏眏眇眕眕眕眖眓眔眎眕眏県眈眈県眙眎眏眏眒眏眍眏眝眏眈眙眑眖眗眏眏眚眎眇眇眍眎眔眏県眇眓眓眍眍眚眑眈眓眙眏眏眏県眏眏眚眎眎眎眎眇眔県眕眖眔眎眏眜眎眎眏眍眎眓眏眍眇眎眚眚眏眈眚眕眑眔眕眙眏眍眏眖眎眏眍眈眇眏眏眎", 62221));

    public xmuxsp(xmuxsm owner)
        : base(owner)
    {
    }

    /// <summary>
    /// The order of these writes matters, because the inherited byte arrays frame the key and its
    /// value. ykidob runs only after jnqdvf has closed the value.
    /// </summary>
    public override void yladgd(Stream stream)
    {
        stream.Write(jnqdvi, xmuzqi.dmgoao(0), jnqdvi.Length);
        stream.Write(entryBytes, xmuzqi.dmgoao(0), entryBytes.Length);
        stream.Write(jnqdvh, xmuzqi.dmgoao(0), jnqdvh.Length);
        byte[] versionBytes = xmuxnb.aygais(xmuxmz.ylxbgt);
        stream.Write(versionBytes, xmuzqi.dmgoao(0), versionBytes.Length);
        stream.Write(jnqdvf, xmuzqi.dmgoao(0), jnqdvf.Length);
        jnqdvj.ykidob(stream);
    }
}
