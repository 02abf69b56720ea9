/*
 * Two extension overloads lazily enumerate the images reachable from a document. Each one casts
 * the document to ofotnp, looks up one dictionary entry, then a second entry inside it, and
 * follows each reference held there. Entries that pass ofoprm.ovwejl are converted and handed to
 * the caller's transform. The overloads share this walk and differ only in the converter and the
 * result type. Because both are iterators, the null check and the walk run only when enumeration
 * starts, not when the method is called.
 */
namespace IronPdf.Extensions
{
    internal static class PdfImageExtensions
    {
        public static System.Collections.Generic.IEnumerable<System.Drawing.Image> ExtractImages(this ofotoj document,
            System.Func<ofotoj, int, System.Drawing.Image, System.Drawing.Image> transform = null)

        {
            ofotsd reference;
            ofotnp resources, xObjects, imageObject;
            System.Collections.Generic.ICollection<ofotnw> values;

            if (document == null)

                throw new System.ArgumentNullException(ofoxdf.ryfcoj(4769), ofoxdf.ryfcoj(4796));

            // A missing transform becomes an identity function, so each item is yielded exactly as
            // converted.
            if (transform == null)

                transform = (doc, position, image) => image;

            // The position given to transform counts only yielded images. Entries that are skipped
            // never advance it.
            var index = ofoxdg.ryfcoj(0);

            resources = ((ofotnp)document).lfwpcx.awib(ofoxdf.ryfcoj(4764));

            // If either lookup is missing, the result is an empty sequence rather than an
            // exception.
            if (resources != null)

            {
                xObjects = resources.lfwpcx.awib(ofoxdf.ryfcoj(4753));

                if (xObjects != null)

                {
                    values = xObjects.lfwpcx.Values;

                    foreach (var value in values)

                    {
                        reference = value as ofotsd;

                        if (reference == null)
                            continue;

                        imageObject = reference.qxsmqt as ofotnp;

                        if (!ofoprm.ovwejl(imageObject))
                            continue;

                        // Postfix increment passes the current count and then advances it. For
                        // example, the third yielded image receives the start value plus two.
                        yield return transform(document, index++, ofoprm.ovwejo(imageObject));
                    }
                }
            }
        }

        public static System.Collections.Generic.IEnumerable<byte[]> ExtractImages(this ofotoj document,
            System.Func<ofotoj, int, byte[], byte[]> transform = null)
        {
            ofotsd reference;
            ofotnp resources, xObjects, imageObject;
            System.Collections.Generic.ICollection<ofotnw> values;

            if (document == null)

                throw new System.ArgumentNullException(ofoxdf.ryfcoj(4840), ofoxdf.ryfcoj(4835));

            if (transform == null)

                transform = (doc, position, data) => data;

            var index = ofoxdg.ryfcoj(0);

            resources = ((ofotnp)document).lfwpcx.awib(ofoxdf.ryfcoj(4803));

            if (resources != null)

            {
                xObjects = resources.lfwpcx.awib(ofoxdf.ryfcoj(4824));

                if (xObjects != null)

                {
                    values = xObjects.lfwpcx.Values;

                    foreach (ofotnw value in values)

                    {
                        reference = value as ofotsd;

                        if (reference == null)
                            continue;

                        imageObject = reference.qxsmqt as ofotnp;

                        if (!ofoprm.ovwejl(imageObject))
                            continue;

                        // This mirrors the Image overload, except that ofoprm.atve converts the
                        // object to bytes.
                        yield return transform(document, index++, ofoprm.atve(imageObject));
                    }
                }
            }
        }
    }
}
