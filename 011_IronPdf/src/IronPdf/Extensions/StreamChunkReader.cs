/*
 * Reads a stream in chunks into one reused buffer and passes each chunk on through ltrtob. When a
 * read yields no bytes it signals the sink, first sending another value if finishRequested is set.
 * SetStream must run before any read, since reading uses the stored stream.
 */
namespace IronPdf.Extensions
{
    internal sealed class StreamChunkReader : mumavq
    {
        const int BufferSize = 4096;

        mumaur sink;

        System.IO.Stream stream;

        byte[] buffer;

        bool finishRequested;

        public StreamChunkReader(mumaur sink)
        {
            this.sink = sink;
            buffer = new byte[mumfwq.eyypbk(203)];
        }

        public void SetStream(System.IO.Stream source)
        {
            stream = source;
            ltrtob(null, mumfwq.eyypbk(0));
            stream.Seek((long)mumfwq.eyypbk(0), (System.IO.SeekOrigin)mumfwq.eyypbk(0));
        }

        public override void yllxkl()
        {
            finishRequested = mumfwq.eyypbk(1) != 0;
        }

        public override bool yllxkm()
        {
            int num = stream.Read(buffer, mumfwq.eyypbk(0), mumfwq.eyypbk(203));
            int num2 = mumfwq.eyypbk(0);
            if (num > num2)
            {
                // Only the first num bytes of the reused buffer hold new data, so the count
                // travels with it.
                ltrtob(buffer, num);
            }
            else
            {
                bool flag = finishRequested;
                if (flag)
                {
                    sink.aqyrjz((mumaut)mumfwq.eyypbk(90));
                }

                sink.aqyrkc((mumaut)mumfwq.eyypbk(48));
            }

            // finishRequested is reassigned after every read, whether or not data arrived.
            finishRequested = mumfwq.eyypbk(0) != 0;
            return mumfwq.eyypbk(1) != 0;
        }
    }
}
