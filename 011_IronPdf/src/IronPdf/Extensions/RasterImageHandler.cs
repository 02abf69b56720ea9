/*
 * Recognises one image format by its header and, if it matches, builds a RasterImageInfo for it.
 * vpsmbt moves the reader back to the start, and TryReadHeader checks a fixed signature value and
 * a size field, then advances reader.sctbue. The source position recorded after that, together
 * with headerSize, goes to debwvr. Any exception during this is treated as no match.
 */
namespace IronPdf.Extensions
{
    internal partial class RasterImageHandler : jydazu, jydawe
    {
        private bool TryReadHeader(jydawf reader, out int headerSize)
        {
            headerSize = jydelg.pobmof(0);
            
            // The first value read must equal a fixed constant; otherwise the stream is rejected
            // without error.
            if (reader.awoa(jydelg.pobmof(0), jydelg.pobmof(1) != 0) != jydelg.pobmof(2088)) return jydelg.pobmof(0) != 0;
            
            // A second header value must be at least reader.sctbuf, or the stream is rejected.
            if ((int)reader.mqkmml(jydelg.pobmof(2), jydelg.pobmof(0) != 0) < reader.sctbuf) return jydelg.pobmof(0) != 0;
            
            headerSize = (int)reader.mqkmml(jydelg.pobmof(14), jydelg.pobmof(0) != 0);
            // Skips a fixed number of positions so that sctbue sits past the fields read here.
            reader.sctbue += jydelg.pobmof(77);
            
            return jydelg.pobmof(1) != 0;
        }
        
        public jydawg vpsmbt(jydawf reader, jydans settings)
        {
            try
            {
                reader.sctbue = jydelg.pobmof(0);
                
                int headerSize;
                
                if (!TryReadHeader(reader, out headerSize)) return null;
                
                var source = new jydazp(reader.sctbue, reader.sctbuf);
                var info = new RasterImageInfo(this, source, settings);
                
                if (debwvr(reader, info, headerSize)) return info;
            }
            catch (System.Exception)
            {
                return null;
            }
            
            return null;
        }
    }
}
