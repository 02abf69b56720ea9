/*
 * Holds only integer constants and an empty constructor; several values repeat under different
 * names, so code using them has to go by name rather than by value.
 */
namespace IronPdf.Extensions
{
    internal class wxeyxz
    {
        /// <summary>
        /// Taken together, daepyt through daepzb use each value from 0 to 8 exactly once, and
        /// daepzc sits just below that range at -1.
        /// </summary>
        public const int daepyt = 7;

        public const int daepyu = 6;

        public const int daepyv = 1;

        public const int daepyw = 3;

        public const int daepyx = 8;

        public const int daepyy = 0;

        public const int daepyz = 5;

        public const int daepza = 2;

        public const int daepzb = 4;

        public const int daepzc = -1;

        public const int daepzd = 0x11;//17

        public const int daepze = 0x1d;

        /// <summary>
        /// In this group of five, 4 appears twice, under daepzf and daepzj.
        /// </summary>
        public const int daepzf = 4;

        public const int daepzg = 1;

        public const int daepzh = 2;

        public const int daepzi = 8;

        public const int daepzj = 4;

        public const int daepzk = 0x101;//257

        public const int daepzl = 258;

        public const int daepzm = 0x100;

        public const int daepzn = 20;

        public const int daepzo = 16;

        public const int daepzp = 10;

        public const int daepzq = 6;

        public const int daepzr = 7;

        public const int daepzs = 0;

        /// <summary>
        /// Together with daepzw and daepzx, these cover 32 through 36 with no repeats.
        /// </summary>
        public const int daepzt = 0x22;//34

        public const int daepzu = 0x23;

        public const int daepzv = 0x24;

        public const int daepzw = 0x20;//32

        public const int daepzx = 0x21;

        /// <summary>
        /// From here to daepzt's group end, the sixteen constants all hold distinct values, ranging
        /// from 1 to 55.
        /// </summary>
        public const int daepzy = 3;

        public const int daepzz = 14;

        public const int daeqaa = 15;

        public const int daeqab = 50;

        public const int daeqac = 40;

        public const int daeqad = 12;

        public const int daeqae = 11;

        public const int daeqaf = 5;

        public const int daeqag = 23;

        public const int daeqah = 30;

        public const int daeqai = 21;

        public const int daeqaj = 13;

        public const int daeqak = 2;

        public const int daeqal = 22;

        public const int daeqam = 1;

        public const int daeqan = 55;

        public wxeyxz()
        {
        }
    }
}
