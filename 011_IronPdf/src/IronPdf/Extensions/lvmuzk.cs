/*
 * Reads one entry from a stream it shares with other entries, returning either the raw stream or
 * an lvmuwz wrapper that also gets the password.
 */
namespace IronPdf.Extensions
{
    using global::System.IO;

    internal class lvmuzk : lvmuxb
    {
        private readonly Stream stream;
        private readonly string password;

        internal lvmuzk(lvmuxy source, lvmuxj header, Stream stream, string password)
            : base(source, header)
        {
            this.stream = stream;
            this.password = password;
        }

        internal override Stream vwanry()
        {
            var result = this.stream;

            // Repositions the shared stream itself, so an earlier reader of the same stream loses
            // its place.
            result.Position = base.fncjny.tvphee;

            return base.fncjny.tvphec is null ? result : new lvmuwz(this.stream, this.password, base.fncjny.tvphec);
        }

        internal override string syvebl => lvmxri.dykfqh(455394) + base.fncjny.tvphec;
    }
}
