/*
 * Event arguments carrying a tomivc and an Exception, both fixed at construction and exposed
 * read-only through gaylss and gaylst.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class tomitx : EventArgs
    {
        private readonly tomivc state;

        private readonly Exception error;

        public tomivc gaylss => this.state;

        public Exception gaylst => this.error;

        public tomitx(
            tomivc state,
            Exception error)
        {
            this.state = state;
            this.error = error;
        }
    }
}
