using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A content stream implementation that collects the parsed operators into a document.  
    /// </summary>
    internal sealed class wxezat : wxeyxy
    {
        // Properties------------------------------------
        private wxezdj document;
        // ----------------------------------------------
        // Constructors----------------------------------
        protected wxezat(wxeyxw source, Stream output) : base(source, output)
        {
            source.bpigsq(this);
            document = new wxezdj();
        }
        // -----------------------------------------------

        // Methods---------------------------------------
        /// <summary>
        /// Converts the specified token into operators and adds them to the document.
        /// </summary>
        public override bool vgfpzn(wxeyyi token)
        {
            wxezao[] operators = document.qunsjz().aciiij(token);
            for (int index = 0; index < operators.Length; index++)
            {
                if (operators[index] != null)
                    document.qunsjt(operators[index]);
            }

            return true;
        }

        /// <summary>
        /// Completes the current content and starts a new document.
        /// </summary>
        public override void yjqunm()
        {
            if (!koshtn) return;
            base.yjqunm();
            document.qunske(koshtq);
            document = new wxezdj();
        }

        /// <summary>
        /// Retrieves the internal parsed document data.
        /// </summary>
        public wxezdl qtncru()
        {
            return (document.qunsjx());
        }

        /// <summary>
        /// Construct a content stream handler using the specified data.
        /// </summary>
        public static wxezat qtncrv(wxeyxw source, Stream output)
        {
            return new wxezat(source, output);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream.
        /// </summary>
        public void qtncrw(Stream output)
        {
            this.qtncrx(output, null);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream using the specified Encryption dictionary.
        /// </summary>
        public void qtncrx(Stream output, wxezan[] entries)
        {
            if (!koshtn) throw new wxeyxx("GS135_FAILURE_UNKNOWN_9");
            wxezbs writer = new wxezbs(koshtm);
            if (entries != null)
                for (int index = 0; index < entries.Length; index++)
                {
                    writer.qpdsmk(entries[index]);
                }

            writer.qpdsnc(output, document);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream.
        /// </summary>
        public void qtncry(wxeyyi token, FileStream output)
        {
            this.qtncrz(token, output, null);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream using the specified Encryption dictionaries.
        /// </summary>
        public void qtncrz(wxeyyi token, FileStream output, wxezan[] entries)
        {
            wxezbs writer = new wxezbs(koshtm);
            if (entries != null)
                for (int index = 0; index < entries.Length; index++)
                {
                    writer.qpdsmk(entries[index]);
                }

            writer.qpdsnd(token, output, document);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream using linearization
        /// if specified in properties and valid.
        /// </summary>
        public void qtncsa(Stream output, wxezbq properties)
        {
            this.qtncsb(output, properties, null);
        }

        /// <summary>
        /// Writes the content stream to the specified output stream using linearization
        /// if specified in properties and valid, using the specified Encryption dictionaries.
        /// </summary>
        public void qtncsb(Stream output, wxezbq properties, wxezan[] entries)
        {
            if (!koshtn) throw new wxeyxx("GS135_FAILURE_UNKNOWN_26");
            wxezbs writer = new wxezbs(koshtm);
            if (entries != null)
                for (int index = 0; index < entries.Length; index++)
                {
                    writer.qpdsmk(entries[index]);
                }

            writer.qpdsne(output, document, properties);
        }

        /// <summary>
        /// Adds the closing operator to the document.
        /// </summary>
        public override bool yjqunn()
        {
            document.qunsjt(new wxezax(document));
            return true;
        }

        /// <summary>
        /// Cleans up any resources used by the object, but not the output stream.
        /// </summary>
        public override void yjquno()
        {
            base.yjquno();
            document.qunskb();
        }
        
        /// <summary>
        /// Clears the current brush.
        /// </summary>
        public override void yjqunp()
        {
            document.qunsjw().rrixhe(null);
        }

        /// <summary>
        /// Clears the current pen.
        /// </summary>
        public override void yjqunq()
        {
            document.qunsjw().rrixhf(null);
        }

        public override void yjqunr()
        {
        }

        public void qtncsc(bool enabled)
        {
            document.qunskd(enabled);
        }

        public override bool yjqunu(float left, float top, float right, float bottom)
        {
            document.qunsjw().rrixhb().erakqs((int)(left * wxezar.xkfrrm));
            document.qunsjw().rrixhb().erakqt((int)(top * wxezar.xkfrrm));
            document.qunsjw().rrixhb().erakqu((int)(right * wxezar.xkfrrm));
            document.qunsjw().rrixhb().erakqr((int)(bottom * wxezar.xkfrrm));
            return (true);
        }

        public override bool yjqunv(wxeyze value)
        {
            document.qunsjw().rrixhb().erakqw(value); 
            return (true);
        }

        /// <summary>
        /// Sets the current Brush for this context instance
        /// </summary>
        public override wxeyyg vdwgxw
        {
            set { document.qunsjw().rrixhe(value); }
        }

        /// <summary>
        /// Sets the current Pen for this context instance.
        /// </summary>
        public override wxeyyg vdwgxx
        {
            set { document.qunsjw().rrixhf(value); }
        }

        public override int vdwgxy
        {
            set { }
        }
        // ----------------------------------------------
    }
}
