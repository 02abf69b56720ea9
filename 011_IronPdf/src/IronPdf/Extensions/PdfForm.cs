/*
 * Builds a form from either a PdfFormSource or a PdfFormTemplate and writes it, with its field
 * children, to a stream. Each constructor copies font size, color array, width, indent, weight and
 * leading from its input. It then creates one PdfFormFieldChild per input field, numbered from
 * zero in enumeration order. Only after every child exists does a second pass call urlPool and
 * then documentAdjust on each child, in index order. The accessors hand this state to other code,
 * and writePool emits the optional prefix, each child's output and a closing delimiter.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfForm : PdfPageChild
    {
        private PdfFormContext contextForm;
        private float composeWidth;
        private bool composeSplit;
        private float composeIndent;
        /// <summary>
        /// Defaults to 1 and is replaced by either initializer.
        /// </summary>
        private int composeWeight = 1;
        /// <summary>
        /// Stays -1 unless a PdfFormSource supplies a non-NaN split value; writePool uses -1 to
        /// skip the height prefix.
        /// </summary>
        private int splitHeight = -1;
        private float fontSize = ConstantPool.Single(114);
        private float[] markColors;
        private System.Collections.ArrayList fieldRopes;
        private bool hasChildRopes;
        private int composeLeading;
        public PdfForm(PdfObjectContext pdfObjContext, PdfFormSource otherForm) : base(pdfObjContext)
        {
            initializeQuery(otherForm);
        }

        public PdfForm(PdfObjectContext pdfObjContext, PdfFormTemplate alternateForm) : base(pdfObjContext)
        {
            composeHandler(alternateForm);
        }

        private void initializeQuery(PdfFormSource abstractBlock)
        {
            // Called on the source before any of its values are read.
            abstractBlock.updateUnsubscribe();
            fieldRopes = new System.Collections.ArrayList();
            fontSize = abstractBlock.vxrybn;
            markColors = abstractBlock.usocpe;
            // Width and indent are both scaled by the same ConstantPool factor and narrowed to
            // float.
            composeWidth = (float)(abstractBlock.usocog * ConstantPool.Double(93));
            composeIndent = (float)(abstractBlock.usocoi * ConstantPool.Double(93));
            // Only this path creates contextForm; a form built from a PdfFormTemplate leaves it
            // null.
            contextForm = new PdfFormContext(objectContext, 1, abstractBlock.mqgbgt, abstractBlock.mqgbgz, abstractBlock.mqgbgu);
            composeWeight = abstractBlock.usocoe;
            int ropeIndex = 0;
            System.Collections.IEnumerator ropeEnumerator = abstractBlock.refreshLicense();
            // The finally block disposes the enumerator when it implements IDisposable, as a
            // foreach loop would, even if a cast or child constructor throws.
            try
            {
                while (ropeEnumerator.MoveNext())
                {
                    PdfFieldSource childRope = (PdfFieldSource)ropeEnumerator.Current;
                    fieldRopes.Add(new PdfFormFieldChild(objectContext, this, childRope, ropeIndex));
                    ropeIndex += 1;
                }
            }
            finally
            {
                System.IDisposable disposableRopes = ropeEnumerator as System.IDisposable;
                if (disposableRopes != null)
                {
                    disposableRopes.Dispose();
                }
            }
            // Kept separate from the creation loop, so setup starts only after fieldRopes holds
            // every child.
            for (ropeIndex = 0; ropeIndex < fieldRopes.Count; ++ropeIndex)
            {
                ((PdfFormFieldChild)fieldRopes[ropeIndex]).urlPool();
                ((PdfFormFieldChild)fieldRopes[ropeIndex]).documentAdjust();
            }

            composeLeading = abstractBlock.usocox;
            composeSplit = abstractBlock.usocoh;
            hasChildRopes = abstractBlock.usocph;
            // NaN means no split height, so splitHeight keeps its -1 sentinel.
            if (!float.IsNaN(abstractBlock.usocpc))
            {
                // The cast truncates toward zero.
                splitHeight = (int)(abstractBlock.usocpc * ConstantPool.Single(28));
            }
        }

        /// <summary>
        /// Unlike initializeQuery, this leaves contextForm null, hasChildRopes false and
        /// splitHeight at -1, so writePool never writes a height prefix for such a form.
        /// </summary>
        private void composeHandler(PdfFormTemplate alternateForm)
        {
            int ropeIndex = 0;
            fieldRopes = new System.Collections.ArrayList();
            fontSize = alternateForm.gkldtv;
            markColors = alternateForm.gkldsw;
            composeWidth = (float)(alternateForm.gkldto * ConstantPool.Double(93));
            composeIndent = (float)(alternateForm.gkldto * ConstantPool.Double(93));
            composeWeight = alternateForm.gkldte;
            foreach (PdfFieldTemplate childRope in alternateForm.flushTrend)
            {
                fieldRopes.Add(new PdfFormFieldChild(objectContext, this, childRope, ropeIndex));
                ropeIndex += 1;
            }

            foreach (PdfFormFieldChild pdfFieldChild in fieldRopes)
            {
                pdfFieldChild.urlPool();
                pdfFieldChild.documentAdjust();
            }

            composeLeading = alternateForm.gkldtc;
            composeSplit = alternateForm.gkldtf;
        }
        protected internal int refreshTip()
        {
            return composeWeight;
        }
        protected internal PdfFormContext formContext()
        {
            return contextForm;
        }
        protected internal float delayBehind()
        {
            return composeWidth;
        }
        protected internal bool lambdaParty()
        {
            return composeSplit;
        }
        protected internal float attemptIndustry()
        {
            return composeIndent;
        }
        protected internal int replaceSmooth()
        {
            return composeLeading;
        }
        /// <summary>
        /// Returns a copy, so callers cannot change this form's colors through the result.
        /// </summary>
        protected internal float[] serverAlert()
        {
            return (float[])markColors.Clone();
        }
        /// <summary>
        /// Returns the live list, so changes made by callers show up in writePool.
        /// </summary>
        protected internal System.Collections.ArrayList refreshAction()
        {
            return fieldRopes;
        }
        protected internal bool retryInvite()
        {
            return hasChildRopes;
        }
        protected internal float tryArticle()
        {
            return fontSize;
        }

        public override void writePool(System.IO.Stream primaryChunk)
        {
            // When composePrune is set, both the height prefix and the opening delimiter are left
            // out, but the closing delimiter below is still written.
            if (!composePrune)
            {
                if (splitHeight != -1)
                {
                    primaryChunk.Write(PdfDelimiterPerspective.composeWake, 0, PdfDelimiterPerspective.composeWake.Length);
                    // stepActivity turns the height into the bytes written after the composeWake
                    // marker.
                    byte[] heightBytes = stepActivity(splitHeight);
                    primaryChunk.Write(heightBytes, 0, heightBytes.Length);
                }
                primaryChunk.Write(PdfDelimiterMaster.composeContinuous, 0, PdfDelimiterMaster.composeContinuous.Length);
            }

            // Children write in index order, which is the order they were enumerated from the
            // input.
            for (int ropeIndex = 0; ropeIndex < fieldRopes.Count; ropeIndex += 1)
            {
                ((PdfPageChild)fieldRopes[ropeIndex]).writePool(primaryChunk);
            }

            primaryChunk.Write(PdfDelimiterSpot.composeResume, 0, PdfDelimiterSpot.composeResume.Length);
        }
    }
}
