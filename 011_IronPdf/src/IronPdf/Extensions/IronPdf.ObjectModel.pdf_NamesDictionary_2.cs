/*
 * Collects info entries in the order they are added and writes them as one dictionary. When the
 * security object reached through bxbdgo.ynl() holds a password, its hash is appended as an extra
 * entry. bxbdgo.pleokv is called at the end.
 */
using IronPdf.Extensions;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal class InfoDictionary : pwwdvo
    {
        private readonly ArrayList entries;
        private static readonly byte[] headerBytes = pwwdsv.yio(pwweyr.bddbwd("", 63228));
        private static readonly byte[] passwordKey = pwwdsv.yio(pwweyr.bddbwd("", 63123));
        public InfoDictionary(pwwdyg owner) : base(owner)
        {
            this.entries = new ArrayList();
        }
        /// <summary>
        /// Add takes only InfoEntry values, and the cast in yjsjwx relies on that.
        /// </summary>
        public void Add(InfoEntry entry)
        {
            this.entries.Add(entry);
        }
        public override void yjsjwx(Stream stream)
        {
            stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
            stream.Write(InfoDictionary.headerBytes, pwweyq.fcnweh(0), InfoDictionary.headerBytes.Length);
            for (int i = pwweyq.fcnweh(0); i < this.entries.Count; i += pwweyq.fcnweh(1))
            {
                ((InfoEntry)this.entries[i]).yjsjwx(stream);
            }
            // The hash entry follows InfoEntry's pattern of prefix, key, separator, value and
            // terminator, and it comes after all added entries.
            if (this.bxbdgo.ynl().HasPassword())
            {
                stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
                stream.Write(InfoDictionary.passwordKey, pwweyq.fcnweh(0), InfoDictionary.passwordKey.Length);
                stream.Write(pwwdvo.bxbdgm, pwweyq.fcnweh(0), pwwdvo.bxbdgm.Length);
                byte[] array = this.bxbdgo.ynl().GetPasswordHashBytes();
                stream.Write(array, pwweyq.fcnweh(0), array.Length);
                stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
            }
            // Closes the dictionary opened by the header, after the optional hash entry.
            stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
            this.bxbdgo.pleokv(stream);
        }
    }
}
