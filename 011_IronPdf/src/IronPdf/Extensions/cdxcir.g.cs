using System.Runtime.CompilerServices;
using System;
using System.Text;
using System.Threading;
namespace IronPdf.Extensions
{
    internal sealed class Encodings
    {
        private Encodings()
        {
            System.Text.Encoding.RegisterProvider(esyxxq.neunti);
        }
        
        public System.Text.Encoding GetEncoding(int codePage)
        {
            return System.Text.Encoding.GetEncoding(codePage);
        }
        
        public System.Text.Encoding GetEncoding(string name)
        {
            return System.Text.Encoding.GetEncoding(name);
        }
        
        public static Encodings Instance
        {
            get
            {
                return instance;
            }
        }
        
        private static readonly System.Lazy<Encodings> lazyInstance = new System.Lazy<Encodings>(() => new Encodings(), (System.Threading.LazyThreadSafetyMode) esyylg.vnctql(4));
        private static readonly Encodings instance = lazyInstance.Value;
    }
}
