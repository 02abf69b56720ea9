/*
 * Default provider that maps type names to newly created descriptor and converter instances on
 * every call. wouwmw matches a fixed set of full type names exactly and case-sensitively, then
 * falls back to vpbmyc. kmtnjm matches "UInt32" and "Int32" ignoring case, then falls back to
 * vpbmyd. Both fallbacks return null here, so unmatched names yield null unless a subclass
 * overrides them.
 */
using System;

namespace IronPdf.Extensions
{
    internal class tmkwde : tmkwaw, tmkwav, tmkwau
    {
        public virtual tmkwdd wouwmw(string typeName)
        {
            if (typeName == "System.Drawing.Bitmap")
                return (tmkwdd)new tmkwdf();
            return typeName == "System.Drawing.Image" ? (tmkwdd)new tmkwdg() : (typeName == "System.String" ? (tmkwdd)new tmkwdh() : (typeName == "System.Int32" ? (tmkwdd)new tmkwdi() : (typeName == "System.Nullable<System.Int32>" ? (tmkwdd)new tmkwdj() : this.vpbmyc(typeName))));
        }

        public virtual tmkvzy rmghxh(string typeName)
        {
            return new tmkvzy(typeName);
        }

        public virtual tmkvzz rmghxi(string typeName)
        {
            return new tmkvzz(typeName);
        }

        public virtual tmkway kmtnjm(string typeName)
        {
            // Given "int32" this returns tmkvzr, while "System.Int32" matches neither name and
            // goes to vpbmyd.
            return "UInt32".Equals(typeName, StringComparison.OrdinalIgnoreCase) ? (tmkway)new tmkvzk() : ("Int32".Equals(typeName, StringComparison.OrdinalIgnoreCase) ? (tmkway)new tmkvzr() : this.vpbmyd(typeName));
        }

        public virtual tmkwdd vpbmyc(string typeName)
        {
            return (tmkwdd)null;
        }

        public virtual tmkway vpbmyd(string typeName)
        {
            return (tmkway)null;
        }
    }
}
