/*
 * Each entry point builds a fresh pwwehf over the reader and parses it once with matfyg(), because
 * a second matfyg() call on the same instance throws. It then returns all entries' bytes, one
 * group's values and bytes, or zbf().
 */
using System;

namespace IronPdf.Extensions
{
    class pwwehe
    {
        public static byte[] fjavnt(pwweeu reader)
        {
            try
            {
                var m = new pwwehf(reader);
                m.matfyg();

                return m.matfyf(pwweyq.fcnweh(1) != 0);
            }
            catch
            {
            }

            return null;
        }


        public static pwwdti fjavnt(pwweeu reader, int index)
        {
            // Indexes below pwweyq.fcnweh(1) are rejected before any parsing is done.
            if (index < pwweyq.fcnweh(1))
            {
                throw new ArgumentException(pwweyr.bddbwd("", 59741));
            }

            pwwehf m = new pwwehf(reader);
            m.matfyg();
            pwwehf.qcyfly group = m.matfyf(index);
            return new pwwdtk(group.psgsby, group.psgsbx, group.ngrvri(pwweyq.fcnweh(1) != 0), m.matfyf(pwweyq.fcnweh(1) != 0));
        }

        public static int zbd(pwweeu reader)
        {
            pwwehf m = new pwwehf(reader);
            m.matfyg();
            return m.zbf();
        }
    }
}
