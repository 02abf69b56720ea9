/*
 * Builds a lookup table, on first use, that maps seyvee enum positions to unsigned codes, with
 * reverse searches from a code back to a position or to a found/not-found answer. It also defines
 * a gradient brush that stores two colors and either two endpoints or a rectangle with a gradient
 * mode, plus a transform matrix that callers adjust through forwarding methods. Only wgwgav builds
 * the shared table. wgwgat and wgwgau read the static array as it stands, so they depend on the
 * table having been built first.
 */
using System;
using System.ComponentModel;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class seyvga
    {
        /// <summary>
        /// Marks a pair whose slot receives uint.MaxValue directly instead of a value passed
        /// through vgnykc.
        /// </summary>
        private const int NoCode = -1;

        /// <summary>
        /// Read as pairs, with the slot argument at the even index and the code argument after it.
        /// For example, the pair 239, NoCode stores uint.MaxValue at slot vgnykc(239). Slots that
        /// no pair names keep the zero a new uint array starts with.
        /// </summary>
        private static readonly int[] TableEntries =
        {
            0, 4743, 1, 4608, 6, 4688, 7, 4695, 2, 4692, 29, 4611, 5, 4647, 35, 315,
            8, 4609, 34, 4679, 17, 4666, 4, 4626, 73, 4643, 74, 4703, 75, 4720, 44, 4623,
            37, 4635, 76, 4682, 77, 4612, 78, 4632, 49, 4688, 79, 4676, 80, 4701, 81, 4621,
            82, 4598, 83, 4714, 84, 4718, 85, 4663, 86, 4716, 87, 4619, 88, 4668, 89, 4627,
            38, 4638, 50, 4744, 43, 4673, 90, 4745, 91, 4698, 92, 4667, 93, 4655, 42, 4684,
            94, 4596, 95, 4683, 16, 4630, 96, 4604, 46, 4712, 97, 4654, 3, 4600, 45, 4602,
            98, 4617, 99, 4620, 100, 4597, 101, 4713, 102, 4721, 103, 4694, 104, 4653, 105, 4631,
            106, 4665, 107, 174, 63, 4616, 64, 4660, 65, 4649, 108, 4746, 109, 4614, 110, 4687,
            60, 4637, 111, 4690, 112, 4613, 113, 4677, 114, 4705, 115, 4652, 116, 4639, 117, 4700,
            47, 4685, 118, 4594, 119, 4595, 120, 205, 121, 4709, 122, 4710, 123, 4607, 124, 4654,
            125, 4628, 126, 4699, 127, 4678, 128, 4670, 129, 4669, 130, 4704, 131, 4671, 132, 4707,
            133, 4697, 134, 4656, 55, 4674, 135, 4693, 136, 4650, 137, 4648, 138, 4646, 139, 4675,
            140, 4606, 141, 4717, 142, 4715, 143, 4618, 48, 4633, 144, 4662, 145, 4615, 146, 4706,
            147, 4629, 148, 4657, 51, 4610, 160, 4645, 67, 4622, 161, 4651, 162, 4658, 163, 4689,
            164, 4664, 165, 2905, 166, 4641, 167, 4680, 168, 4624, 169, 4636, 170, 4640, 195, 4711,
            69, 4605, 212, 4625, 210, 4599, 66, 4686, 206, 4672, 68, 4593, 208, 4603, 209, 4708,
            41, 4681, 207, 4642, 225, 4702, 215, 4659, 227, 4634, 213, 1745, 13, 4696, 234, 4661,
            214, 4644, 239, NoCode, 224, 4601, 245, 2865, 269, 4719
        };

        /// <summary>
        /// Shared static table indexed by seyvee value. It stays null until wgwgas runs.
        /// </summary>
        internal static uint[] oqjqjc;

        // Methods
        private static void wgwgas()
        {
            // Every slot produced from the pairs must fall below this size, or the assignment
            // throws IndexOutOfRangeException.
            uint[] table = new uint[seyvvw.vgnykc(267)];
            // Steps by two so that i is always a slot entry and i + 1 its code; the array holds an
            // even number of entries.
            for (int i = 0; i < TableEntries.Length; i += 2)
            {
                int slot = seyvvw.vgnykc(TableEntries[i]);
                int code = TableEntries[i + 1];
                table[slot] = code == NoCode ? uint.MaxValue : (uint)seyvvw.vgnykc(code);
            }
            // Publishes the table only after every pair has been written into the local array.
            oqjqjc = table;
        }

        /// <summary>
        /// Linear scan that returns the first index holding the code, cast to seyvee, or -1 cast to
        /// seyvee if no slot holds it. Some codes, such as 4688, appear in two pairs, and the lower
        /// slot wins.
        /// </summary>
        public static seyvee wgwgat(uint code)
        {
            for (int index = seyvvw.vgnykc(0); index < oqjqjc.Length; index += seyvvw.vgnykc(1))
            {
                if (oqjqjc[index] == code)
                {
                    return (seyvee) index;
                }
            }
            return (seyvee) (-1);
        }

        /// <summary>
        /// Same scan as wgwgat, but it reports only whether the code was found, as vgnykc(1) != 0
        /// on a hit and vgnykc(0) != 0 otherwise.
        /// </summary>
        public static bool wgwgau(uint code)
        {
            for (int index = seyvvw.vgnykc(0); index < oqjqjc.Length; index += seyvvw.vgnykc(1))
            {
                if (oqjqjc[index] == code)
                {
                    return (seyvvw.vgnykc(1) != 0);
                }
            }
            return (seyvvw.vgnykc(0) != 0);
        }

        /// <summary>
        /// Forward lookup. It builds the table if it is still null, and for values above
        /// vgnykc(269) it returns vgnykc(0) instead of indexing.
        /// </summary>
        public static uint wgwgav(seyvee value)
        {
            uint[] table = oqjqjc;
            if (table == null)
            {
                wgwgas();
            }
            if (((int) value) <= seyvvw.vgnykc(269))
            {
                return oqjqjc[(int) value];
            }
            return (uint) seyvvw.vgnykc(0);
        }
    }

    internal sealed class seyvgb : seyvfq
    {
        // Fields
        internal seyvff idngfs;
        internal seyvff idngft;
        internal PdfSharp.Drawing.XLinearGradientMode idngfu;
        internal PdfSharp.Drawing.XMatrix idngfv;
        internal PdfSharp.Drawing.XPoint idngfw;
        internal PdfSharp.Drawing.XPoint idngfx;
        internal PdfSharp.Drawing.XRect idngfy;
        /// <summary>
        /// Set only by the rectangle constructor and left false by the point constructor, so it
        /// records which geometry fields were filled.
        /// </summary>
        internal bool idngfz;

        // Methods
        public seyvgb(PdfSharp.Drawing.XPoint startPoint, PdfSharp.Drawing.XPoint endPoint, seyvff startColor, seyvff endColor)
        {
            this.idngfw = startPoint;
            this.idngfx = endPoint;
            this.idngfs = startColor;
            this.idngft = endColor;
        }

        /// <summary>
        /// Checks the mode and then the rectangle size before assigning any field, so a rejected
        /// call leaves nothing half set.
        /// </summary>
        public seyvgb(PdfSharp.Drawing.XRect rect, seyvff startColor, seyvff endColor, PdfSharp.Drawing.XLinearGradientMode mode)
        {
            if (!Enum.IsDefined(typeof(PdfSharp.Drawing.XLinearGradientMode), mode))
            {
                throw new InvalidEnumArgumentException(seyvvz.vgnykm("\u01658Φ\u0096Ǌέ", 0xf4bd), (int) mode, typeof(PdfSharp.Drawing.XLinearGradientMode));
            }
            // Rejects a rectangle whose width or height equals vgnykf(0x11).
            if (rect.Width == seyvvw.vgnykf(0x11) || rect.Height == seyvvw.vgnykf(0x11))
            {
                throw new ArgumentException(seyvvz.vgnykm("\u0118fɪ{ȲϜɮέЈλ", 0xe509), seyvvz.vgnykm("", 0xf33e));
            }
            this.idngfz = seyvvw.vgnykc(1) != 0;
            this.idngfs = startColor;
            this.idngft = endColor;
            this.idngfy = rect;
            this.idngfu = mode;
        }

        /// <summary>
        /// This and the methods that follow call into idngfv in place on the stored field, so each
        /// change accumulates on the brush's own matrix.
        /// </summary>
        public void ninjrw(PdfSharp.Drawing.XMatrix matrix)
        {
            this.idngfv.qyborz(matrix);
        }

        public void ninjrx(PdfSharp.Drawing.XMatrix matrix, seyvei order)
        {
            this.idngfv.qyborw(matrix, order);
        }

        public void ninjry()
        {
            // Replaces the matrix with a freshly constructed XMatrix, discarding every earlier
            // rotate, scale, translate or multiply.
            this.idngfv = new PdfSharp.Drawing.XMatrix();
        }

        public void ninjrz(double angle)
        {
            this.idngfv.qybosk(angle);
        }

        public void ninjsa(double angle, seyvei order)
        {
            this.idngfv.qybosb(angle, order);
        }

        public void ninjsb(double scaleX, double scaleY)
        {
            this.idngfv.qybosv(scaleX, scaleY);
        }

        public void ninjsc(double scaleX, double scaleY, seyvei order)
        {
            this.idngfv.qyboso(scaleX, scaleY, order);
        }

        public void ninjsd(double offsetX, double offsetY)
        {
            this.idngfv.qybotn(offsetX, offsetY);
        }

        public void ninjse(double offsetX, double offsetY, seyvei order)
        {
            this.idngfv.qybotl(offsetX, offsetY, order);
        }

        /// <summary>
        /// XMatrix is a struct, so the getter hands back a copy; changes to it reach the brush only
        /// when assigned back through the setter.
        /// </summary>
        public PdfSharp.Drawing.XMatrix hrakri
        {
            get
            {
                return this.idngfv;
            }
            set
            {
                this.idngfv = value;
            }
        }
    }
}
