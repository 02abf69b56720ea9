/*
 * Converts one character of an array through a per-position map object, or returns it unchanged
 * when no maps are supplied.
 */
namespace IronPdf.Extensions
{
    internal class lvmtcq : lvmswj
    {
        protected override char isbuym(
            int index,
            char[] chars,
            lvmteb[] maps)
        {
            if ((maps == null ? 0 : 1) == 0)
                return chars[index];
            // Math.Min caps the index by a bound taken from maps.Length, so later positions share
            // one map.
            return (char)maps[System.Math.Min(index, maps.Length - lvmxrj.dykfqh(1))].avne((int)chars[index]);
        }

        public lvmtcq()
        {
        }

        public static readonly lvmswj trjqox = new lvmtcq();
    }
}
