/*
 * Holds a group of pages and the settings they share. It builds one wwbkag per source in the
 * settings, prunes each page, and exposes mode, sizes, flags, scale and height ratios for the
 * pages to read while building and writing. Writing emits an optional header with an object
 * number, each page in order, and a closing marker.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal class wwbkah
: wwbjzr
    {
        private wwbkae resources;
        /// <summary>
        /// Fallback values for mode and scale, used until Initialize overwrites them.
        /// </summary>
        private int mode = wwbpct.dulxbi(1);
        private float boxSize;
        private bool primaryFlag;
        private float borderSize;
        private int rangeLimit;
        /// <summary>
        /// -1 means no number is written before the header in ytfqff.
        /// </summary>
        private int objectNumber = -1;
        private float[] heightRatios;
        private System.Collections.ArrayList pages;
        private bool secondaryFlag;
        private float scale = wwbpct.aybk(113);
        public wwbkah(wwbkcj document, wwbjym settings)
            : base(document)
        {
            // Only this constructor calls jrkdql on the settings before initializing; the wwbkhn
            // constructor skips that step.
            settings.jrkdql();
            Initialize(settings);
        }
        public wwbkah(wwbkcj document, wwbkhn settings)
            : base(document)
        {
            Initialize(settings);
        }
        private void Initialize(wwbkhn settings)
        {
            int index;
            pages = new System.Collections.ArrayList();
            // scale and heightRatios are assigned before the page loop because each wwbkag
            // constructor reads them through qrgvjs and avef.
            scale = settings.cxalpm;
            heightRatios = settings.cxalpg;
            boxSize = (float)(settings.cxalpi * wwbpct.aybl(91));
            borderSize = (float)(settings.cxalpi * wwbpct.aybl(91));
            mode = settings.cxalpi;
            index = wwbpct.dulxbi(0);
            // Pages get consecutive indexes in source order, which each page later compares
            // against rangeLimit.
            foreach (wwbkhl source in settings.cxalpg)
            {
                pages.Add(new wwbkag(tswxfq, this, source, index));
                index += wwbpct.dulxbi(1);
            }
            // Pruning runs in a separate pass after every page exists, calling psotlu and then
            // psotlt on each page.
            foreach (wwbkag page in pages)
            {
                page.psotlu();
                page.psotlt();
            }
            // rangeLimit and primaryFlag are read only when pages are written, so assigning them
            // after the pages are built is enough.
            rangeLimit = settings.cxalph;
            primaryFlag = settings.cxalpi;
        }
        protected internal int qrgvjq()
            => mode;
        protected internal wwbkae avec()
            => resources;
        protected internal float aved()
            => boxSize;
        protected internal bool avee()
            => primaryFlag;
        protected internal float qrgvjr()
            => borderSize;
        protected internal int aveh()
            => rangeLimit;
        /// <summary>
        /// Returns a copy, so callers cannot change the stored ratios; each call allocates a new
        /// array.
        /// </summary>
        protected internal float[] avef()
            => (float[])heightRatios.Clone();
        ///
        /// Gets the pages.
        ///
        protected internal System.Collections.ArrayList aveg()
            => pages;
        protected internal bool avei()
            => secondaryFlag;
        protected internal float qrgvjs()
            => scale;
        ///
        /// Writes the object as the PDF Notation to the given Stream.
        ///
        /// The Stream to write the object to.
        public override void ytfqff(Stream output)
        {
            // The header is skipped when the inherited tswxfr flag is set; the pages and the
            // closing marker are written either way.
            if (!tswxfr)
            {
                if (objectNumber != -1)
                {
                    output.Write(wwbkak.hlifyw, wwbpct.dulxbi(0), wwbkak.hlifyw.Length);
                    byte[] number = koplpk(objectNumber);
                    output.Write(number, wwbpct.dulxbi(0), number.Length);
                }
                output.Write(wwbjzy.tswxgh, wwbpct.dulxbi(0), wwbjzy.tswxgh.Length);
            }
            for (int index = wwbpct.dulxbi(0); index < pages.Count; index += wwbpct.dulxbi(1))
            {
                ((wwbjzr)pages[index]).ytfqff(output);
            }
            output.Write(wwbjzz.tswxgk, wwbpct.dulxbi(0), wwbjzz.tswxgk.Length);
        }
    }
}
