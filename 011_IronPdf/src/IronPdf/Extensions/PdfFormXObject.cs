/*
 * Turns a vswoyk form into a stream object in a single constructor. It writes fixed entries first,
 * then entries copied from the form, then the form's data as content, then that content's length.
 * Optional entries appear only when the form supplies them, and one entry falls back to the shared
 * DefaultEntry.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfFormXObject : vswoyf
    {
        public static vswowt DefaultEntry;
        public static vswowy One;
        public static vswowy Zero;

        internal PdfFormXObject(vswoyk form, int objectNumber)
        {
            vswovf entry;

            pjhwxh(vswowv.xmpkze, vswowv.xmplbh);
            pjhwxh(vswowv.xmpkxi, vswowv.xmpjzi);
            pjhwxh(vswowv.xmpkuu, form.urqmvj);
            pjhwxh(vswowv.xmpkfh, new vswoxs(form.rpjrfs));
            pjhwxh(vswowv.xmpkme, One);

            entry = form.rpjrfr;

            if (form.rpjrfv != null)
                pjhwxh(vswowv.xmpkrp, form.rpjrfv.ofmjqa);

            if (form.urqmvk != null)
                pjhwxh(vswowv.xmpkmu, form.urqmvk);

            // A null rpjrfr on the form is replaced by the static DefaultEntry, so this key is
            // written on every path.
            if (entry == null)
                pjhwxh(vswowv.xmpkcl, DefaultEntry);
            else
                pjhwxh(vswowv.xmpkcl, entry);

            // xmplcd must be assigned before the next line reads its Length, so the stored length
            // matches the content just produced.
            xmplcd = form.rgfdvf(null);

            pjhwxh(vswowv.xmpkpj, new vswowy(xmplcd.Length));
            ppdglt(objectNumber);
        }

        static PdfFormXObject()
        {
            DefaultEntry = new vswowt(vswqqi.ymnhmw("", 62098));
            One = new vswowy(vswqqf.ymnhmm(1));
            Zero = new vswowy(vswqqf.ymnhmm(0));
        }
    }
}
