/*
 * Writes a group of xmuxsq entries to a stream: jnqdvi, a constant header, then every added entry
 * in insertion order. When the settings from jnqdvj.ykidnw() report a password hash, an extra
 * entry holding that hash is added. The group ends with jnqdvf and a call to jnqdvj.ykidob.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class xmuxsr : xmuxpu
{
    private static readonly byte[] headerBytes = xmuxnb.aygais(xmuzql.dmgoay("眔眑眑眗眙眎眖眞眕眗眜眜眒眕眎眡眔眜眏眜眙眒眘眠眝眍眑眗眚眎眚眤眫眍眥眖眑眜眗眔眢眖眙眓眙眅眞眡眑眎眔県眗眜眝眝眑眑眠眎眑眢眡眠眜眡眞眎眙眝眔", 58410));

    private static readonly byte[] passwordKeyBytes = xmuxnb.aygais(xmuzql.dmgoay("眜眔眖眠眒眛眔眘眑眐眝眙眏眔眖眜眐眢眎眏眠眓眿眛眖眜眖眒眎眗眞眜眒眜眚眎眒眖眘眚眎眜眕眖眚眒眙眗眠眙眫眎眎眒眍眑眎眖眒眒眖眚眖眗眓眓眠眥眎眑眖眑眡眛眖眍眢眏眒眢眡眛眠眗眡眘眑真眡眔眜眦眫眦眫眦眫眦眫眦眫眢眗眖眒眠眒眓眗眡眠眑眜眚眎眡眍眑眐眝眚眓眠眚眎眙眘眗眑眡眐眒眞眓眚眠眡眡眚眝眘眎眤眫眡眔眍眑眕眖眓眎眙眚眞眑眖眢眚眥眍眡眠眓眘眘眝眛眒眚眞眓眚眏眎眝眡眙眞眑眚眦眚眍眝眕眘眚眠眦眑眦眫眦眫眦眫眦眫眦眣眞眑眛眤眑眡眔眗眓眐眿眚眎眣眎眑眙眏眔眔眓眖眛眜眙眒眜眙眮眘眡眔眎眝眡眑眙眥眤眚眠眞眡眎眑眒眏眎眔眗眗眞眒眎眓眙眏眑眎眡眚眔眒眙眢眝眠眎眜眔眔眞眩眤眚眥眔眞眔眘眑眚眑眜眏眢真眚眔眙眔眔眑眑眎眖眜眜眑眔眒眗眏眔眚眔眠眎眜眖眙眑眡眫眫眦眣眗眑眞眔眥眥眚眑眎眎眎眞眖眗眗眗眗眑眑眎眎", 62147));

    /// <summary>
    /// An untyped list. vvgxqd adds only xmuxsq objects, and the cast in yladgd relies on that.
    /// </summary>
    private readonly ArrayList entries;

    public xmuxsr(xmuxsm owner)
        : base(owner)
    {
        entries = new ArrayList();
    }

    public void vvgxqd(xmuxsq entry)
    {
        entries.Add(entry);
    }

    public override void yladgd(Stream stream)
    {
        stream.Write(jnqdvi, xmuzqi.dmgoao(0), jnqdvi.Length);
        stream.Write(headerBytes, xmuzqi.dmgoao(0), headerBytes.Length);
        // With no entries added, the header is followed directly by the optional password entry or
        // the closing bytes.
        for (int index = xmuzqi.dmgoao(0); index < entries.Count; index += xmuzqi.dmgoao(1))
        {
            ((xmuxsq)entries[index]).yladgd(stream);
        }

        // tvqwdx is true when passwordHash is non-null. The bytes come from tvqwdq, so the stored
        // hash itself is written, framed like a single entry.
        if (jnqdvj.ykidnw().tvqwdx())
        {
            stream.Write(jnqdvi, xmuzqi.dmgoao(0), jnqdvi.Length);
            stream.Write(passwordKeyBytes, xmuzqi.dmgoao(0), passwordKeyBytes.Length);
            stream.Write(jnqdvh, xmuzqi.dmgoao(0), jnqdvh.Length);
            byte[] passwordBytes = jnqdvj.ykidnw().tvqwdq();
            stream.Write(passwordBytes, xmuzqi.dmgoao(0), passwordBytes.Length);
            stream.Write(jnqdvf, xmuzqi.dmgoao(0), jnqdvf.Length);
        }

        // This jnqdvf closes the whole group and is separate from the one that closes the password
        // entry.
        stream.Write(jnqdvf, xmuzqi.dmgoao(0), jnqdvf.Length);
        jnqdvj.ykidob(stream);
    }
}
