/*
 * OutputWriter holds a SourceBase and leaves the writing to subclasses, and Create returns the
 * sealed DefaultOutputWriter. That writer's Write needs Source to be set first and throws
 * InvalidOperationException when it is null.
 */
namespace IronPdf.Extensions {
    using System.IO;

    using Res = jydema;
    internal abstract class OutputWriter {
        private SourceBase source;
        public abstract void Write(Stream output);
        internal OutputWriter() { }
        public static OutputWriter Create()
            => new DefaultOutputWriter();
        public SourceBase Source {
            get => source;
            set => source = value;
        }
    }
    internal sealed class DefaultOutputWriter : OutputWriter {
        internal DefaultOutputWriter() { }
        public override void Write(Stream output) {
            if (Source == null) throw new System.InvalidOperationException(jydelf.pobmof(393687));
        }
    }
}
