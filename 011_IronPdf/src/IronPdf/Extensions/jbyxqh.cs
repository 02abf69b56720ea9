/*
 * Pairs an engine with a jbyxsg stream that wraps the given output and receives the engine twice.
 * qdujnl exposes that wrapper, and the two length methods forward to the engine's xgniay and
 * xgniax.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class jbyxqh : jbyxdr
    {
        private readonly jbyxdq engine;

        private readonly jbyxsg stream;

        public Stream qdujnl => stream;

        public jbyxqh(jbyxdq engine, Stream output)
        {
            this.engine = engine;
            stream = new jbyxsg(output, engine, engine);
        }

        public int ymjcxw(int length)
        {
            return engine.xgniay(length);
        }

        public int ymjcxx(int length)
        {
            return engine.xgniax(length);
        }
    }
}
