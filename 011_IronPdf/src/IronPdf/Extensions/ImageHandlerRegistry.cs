/*
 * Chooses a handler for an image stream by trying handlers in a fixed order: first jydazq, then
 * RasterImageHandler. Detect wraps the stream once in a jydawf reader and calls reader.mqkmml()
 * before each handler. It returns the first non-null result, or null if no handler accepts the
 * stream.
 */
namespace IronPdf.Extensions
{
    internal class ImageHandlerRegistry
    {
        private readonly System.Collections.Generic.List<jydawe> handlers = new System.Collections.Generic.List<jydawe>();

        /// <summary>
        /// The constructor is private, so Create is the only way to get an instance, and the
        /// handler order is fixed here.
        /// </summary>
        private ImageHandlerRegistry()
        {
            handlers.Add(new jydazq());
            handlers.Add(new RasterImageHandler());
        }

        public static ImageHandlerRegistry Create()
        {
            return new ImageHandlerRegistry();
        }

        public jydawg Detect(System.IO.Stream stream, jydans settings)
        {
            var reader = new jydawf(stream);
            
            using (var enumerator = handlers.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var handler = enumerator.Current;
                    
                    reader.mqkmml();
                    
                    var result = handler.vpsmbt(reader, settings);
                    
                    if (result != null) return result;
                }
            }

            return null;
        }
    }
}
