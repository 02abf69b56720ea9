/*
 * Registers three components on the context's jjbfep member, two of them under the key
 * tmlcom.okygvh. It also defines tmlcoe, whose stream methods hand the actual reading to a tmlcof
 * built from the context and the tmlcoe itself.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmlcoc : tmlbxm
    {
        public void ttfgoh(tmlbxj context)
        {
            context.jjbfep.jmfmph(tmlcom.okygvh, new tmlcog());
            context.jjbfep.jmfmpi(tmlcom.okygvh, new tmlcoe());
            context.jjbfep.jmfmpk(new tmlcoo());
        }
        public tmlcoc()
        {
        }
    }

    internal sealed class tmlcoe : tmlcnm, tmlcnw, tmlcns
    {
        private bool flag;
        public bool ywiwvk
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        public tmlbxz<T> vptdut<T>(tmlbxj context, Stream stream) where T : struct, tmlchx<T>
        {
            // A fresh tmlcof is built on every call and given this instance, so it can reach
            // ywiwvk.
            tmlcof reader = new tmlcof(context, this);
            return reader.khdwsc<T>(stream);
        }
        public tmlbxq smgoij(tmlbxj context, Stream stream)
        {
            tmlcof reader = new tmlcof(context, this);
            return reader.khdwsd(stream);
        }
        public tmlbxs vptdut(tmlbxj context, Stream stream)
        {
            // Non-generic entry point that reuses the generic path, with tmlciq fixed as the type
            // argument.
            return this.vptdut<tmlciq>(context, stream);
        }
        public tmlcoe()
        {
        }
    }
}
