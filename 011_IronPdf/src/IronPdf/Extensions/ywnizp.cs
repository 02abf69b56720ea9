/*
 * Static table of 141 read-only properties, mgvdsj through mgvdxt. Each one builds a ywnjas from
 * one ywnizs member and a boolean that is true when ywnjqh.llstbb(1) returns non-zero. No property
 * keeps state: every read makes a new ywnjas and calls llstbb(1) again.
 */
namespace IronPdf.Extensions
{
    internal static class ywnizp
    {
        /// <summary>
        /// Every getter in this class has this shape; only the ywnizs member differs, and that
        /// member is read at the moment the property is read.
        /// </summary>
        public static ywnjas mgvdsj
        {
            get
            {
                // Two reads of the same property give two separately constructed ywnjas values, so
                // whether they compare equal depends on how ywnjas defines equality.
                return new ywnjas(ywnizs.nbrinm, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsk
        {
            get
            {
                return new ywnjas(ywnizs.nbrinn, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsl
        {
            get
            {
                return new ywnjas(ywnizs.nbrino, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsm
        {
            get
            {
                return new ywnjas(ywnizs.nbrinp, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsn
        {
            get
            {
                return new ywnjas(ywnizs.nbrinq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdso
        {
            get
            {
                return new ywnjas(ywnizs.nbrinr, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsp
        {
            get
            {
                return new ywnjas(ywnizs.nbrins, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsq
        {
            get
            {
                return new ywnjas(ywnizs.nbrint, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsr
        {
            get
            {
                return new ywnjas(ywnizs.nbrinu, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdss
        {
            get
            {
                return new ywnjas(ywnizs.nbrinv, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdst
        {
            get
            {
                return new ywnjas(ywnizs.nbrinw, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsu
        {
            get
            {
                return new ywnjas(ywnizs.nbrinx, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsv
        {
            get
            {
                return new ywnjas(ywnizs.nbriny, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsw
        {
            get
            {
                return new ywnjas(ywnizs.nbrinz, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsx
        {
            get
            {
                return new ywnjas(ywnizs.nbrioa, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsy
        {
            get
            {
                return new ywnjas(ywnizs.nbriob, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdsz
        {
            get
            {
                return new ywnjas(ywnizs.nbrioc, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// Property names and ywnizs members advance together: mgvdsz reads nbrioc, and here both
        /// roll over, mgvdta with nbriod.
        /// </summary>
        public static ywnjas mgvdta
        {
            get
            {
                return new ywnjas(ywnizs.nbriod, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtb
        {
            get
            {
                return new ywnjas(ywnizs.nbrioe, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtc
        {
            get
            {
                return new ywnjas(ywnizs.nbriof, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtd
        {
            get
            {
                return new ywnjas(ywnizs.nbriog, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdte
        {
            get
            {
                return new ywnjas(ywnizs.nbrioh, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtf
        {
            get
            {
                return new ywnjas(ywnizs.nbrioi, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtg
        {
            get
            {
                return new ywnjas(ywnizs.nbrioj, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdth
        {
            get
            {
                return new ywnjas(ywnizs.nbriok, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdti
        {
            get
            {
                return new ywnjas(ywnizs.nbriol, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtj
        {
            get
            {
                return new ywnjas(ywnizs.nbriom, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtk
        {
            get
            {
                return new ywnjas(ywnizs.nbrion, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtl
        {
            get
            {
                return new ywnjas(ywnizs.nbrioo, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtm
        {
            get
            {
                return new ywnjas(ywnizs.nbriop, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtn
        {
            get
            {
                return new ywnjas(ywnizs.nbrioq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdto
        {
            get
            {
                return new ywnjas(ywnizs.nbrior, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtp
        {
            get
            {
                return new ywnjas(ywnizs.nbrios, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtq
        {
            get
            {
                return new ywnjas(ywnizs.nbriot, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtr
        {
            get
            {
                return new ywnjas(ywnizs.nbriou, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdts
        {
            get
            {
                return new ywnjas(ywnizs.nbriov, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtt
        {
            get
            {
                return new ywnjas(ywnizs.nbriow, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtu
        {
            get
            {
                return new ywnjas(ywnizs.nbriox, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtv
        {
            get
            {
                return new ywnjas(ywnizs.nbrioy, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtw
        {
            get
            {
                return new ywnjas(ywnizs.nbrioz, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtx
        {
            get
            {
                return new ywnjas(ywnizs.nbripa, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdty
        {
            get
            {
                return new ywnjas(ywnizs.nbripb, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdtz
        {
            get
            {
                return new ywnjas(ywnizs.nbripc, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdua
        {
            get
            {
                return new ywnjas(ywnizs.nbripd, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// No property has a setter, so callers cannot replace an entry; changing what one returns
        /// means changing ywnizs or ywnjas.
        /// </summary>
        public static ywnjas mgvdub
        {
            get
            {
                return new ywnjas(ywnizs.nbripe, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduc
        {
            get
            {
                return new ywnjas(ywnizs.nbripf, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdud
        {
            get
            {
                return new ywnjas(ywnizs.nbripg, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdue
        {
            get
            {
                return new ywnjas(ywnizs.nbriph, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduf
        {
            get
            {
                return new ywnjas(ywnizs.nbripi, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdug
        {
            get
            {
                return new ywnjas(ywnizs.nbripj, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduh
        {
            get
            {
                return new ywnjas(ywnizs.nbripk, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdui
        {
            get
            {
                return new ywnjas(ywnizs.nbripl, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduj
        {
            get
            {
                return new ywnjas(ywnizs.nbripm, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduk
        {
            get
            {
                return new ywnjas(ywnizs.nbripn, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdul
        {
            get
            {
                return new ywnjas(ywnizs.nbripo, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdum
        {
            get
            {
                return new ywnjas(ywnizs.nbripp, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdun
        {
            get
            {
                return new ywnjas(ywnizs.nbripq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduo
        {
            get
            {
                return new ywnjas(ywnizs.nbripr, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdup
        {
            get
            {
                return new ywnjas(ywnizs.nbrips, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduq
        {
            get
            {
                return new ywnjas(ywnizs.nbript, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdur
        {
            get
            {
                return new ywnjas(ywnizs.nbripu, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdus
        {
            get
            {
                return new ywnjas(ywnizs.nbripv, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdut
        {
            get
            {
                return new ywnjas(ywnizs.nbripw, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduu
        {
            get
            {
                return new ywnjas(ywnizs.nbripx, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduv
        {
            get
            {
                return new ywnjas(ywnizs.nbripy, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduw
        {
            get
            {
                return new ywnjas(ywnizs.nbripz, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdux
        {
            get
            {
                return new ywnjas(ywnizs.nbriqa, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduy
        {
            get
            {
                return new ywnjas(ywnizs.nbriqb, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvduz
        {
            get
            {
                return new ywnjas(ywnizs.nbriqc, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// The flag argument is computed separately for each property and each read; nothing shares
        /// one llstbb(1) result across entries.
        /// </summary>
        public static ywnjas mgvdva
        {
            get
            {
                return new ywnjas(ywnizs.nbriqd, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvb
        {
            get
            {
                return new ywnjas(ywnizs.nbriqe, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvc
        {
            get
            {
                return new ywnjas(ywnizs.nbriqf, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvd
        {
            get
            {
                return new ywnjas(ywnizs.nbriqg, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdve
        {
            get
            {
                return new ywnjas(ywnizs.nbriqh, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvf
        {
            get
            {
                return new ywnjas(ywnizs.nbriqi, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvg
        {
            get
            {
                return new ywnjas(ywnizs.nbriqj, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvh
        {
            get
            {
                return new ywnjas(ywnizs.nbriqk, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvi
        {
            get
            {
                return new ywnjas(ywnizs.nbriql, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvj
        {
            get
            {
                return new ywnjas(ywnizs.nbriqm, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvk
        {
            get
            {
                return new ywnjas(ywnizs.nbriqn, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvl
        {
            get
            {
                return new ywnjas(ywnizs.nbriqo, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvm
        {
            get
            {
                return new ywnjas(ywnizs.nbriqp, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvn
        {
            get
            {
                return new ywnjas(ywnizs.nbriqq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvo
        {
            get
            {
                return new ywnjas(ywnizs.nbriqr, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvp
        {
            get
            {
                return new ywnjas(ywnizs.nbriqs, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvq
        {
            get
            {
                return new ywnjas(ywnizs.nbriqt, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvr
        {
            get
            {
                return new ywnjas(ywnizs.nbriqu, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvs
        {
            get
            {
                return new ywnjas(ywnizs.nbriqv, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvt
        {
            get
            {
                return new ywnjas(ywnizs.nbriqw, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvu
        {
            get
            {
                return new ywnjas(ywnizs.nbriqx, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvv
        {
            get
            {
                return new ywnjas(ywnizs.nbriqy, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvw
        {
            get
            {
                return new ywnjas(ywnizs.nbriqz, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvx
        {
            get
            {
                return new ywnjas(ywnizs.nbrira, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvy
        {
            get
            {
                return new ywnjas(ywnizs.nbrirb, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdvz
        {
            get
            {
                return new ywnjas(ywnizs.nbrirc, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// Worked pairing: mgvdwa is the 96th property counted from mgvdsj, and nbrird is the 96th
        /// member counted from nbrinm, which matches the one-to-one order.
        /// </summary>
        public static ywnjas mgvdwa
        {
            get
            {
                return new ywnjas(ywnizs.nbrird, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwb
        {
            get
            {
                return new ywnjas(ywnizs.nbrire, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwc
        {
            get
            {
                return new ywnjas(ywnizs.nbrirf, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwd
        {
            get
            {
                return new ywnjas(ywnizs.nbrirg, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwe
        {
            get
            {
                return new ywnjas(ywnizs.nbrirh, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwf
        {
            get
            {
                return new ywnjas(ywnizs.nbriri, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwg
        {
            get
            {
                return new ywnjas(ywnizs.nbrirj, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwh
        {
            get
            {
                return new ywnjas(ywnizs.nbrirk, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwi
        {
            get
            {
                return new ywnjas(ywnizs.nbrirl, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwj
        {
            get
            {
                return new ywnjas(ywnizs.nbrirm, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwk
        {
            get
            {
                return new ywnjas(ywnizs.nbrirn, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwl
        {
            get
            {
                return new ywnjas(ywnizs.nbriro, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwm
        {
            get
            {
                return new ywnjas(ywnizs.nbrirp, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwn
        {
            get
            {
                return new ywnjas(ywnizs.nbrirq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwo
        {
            get
            {
                return new ywnjas(ywnizs.nbrirr, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwp
        {
            get
            {
                return new ywnjas(ywnizs.nbrirs, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwq
        {
            get
            {
                return new ywnjas(ywnizs.nbrirt, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwr
        {
            get
            {
                return new ywnjas(ywnizs.nbriru, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdws
        {
            get
            {
                return new ywnjas(ywnizs.nbrirv, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwt
        {
            get
            {
                return new ywnjas(ywnizs.nbrirw, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwu
        {
            get
            {
                return new ywnjas(ywnizs.nbrirx, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwv
        {
            get
            {
                return new ywnjas(ywnizs.nbriry, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdww
        {
            get
            {
                return new ywnjas(ywnizs.nbrirz, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// Reading any property touches a static member of ywnizs, so the first such read can
        /// trigger the static initialization of ywnizs.
        /// </summary>
        public static ywnjas mgvdwx
        {
            get
            {
                return new ywnjas(ywnizs.nbrisa, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwy
        {
            get
            {
                return new ywnjas(ywnizs.nbrisb, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdwz
        {
            get
            {
                return new ywnjas(ywnizs.nbrisc, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxa
        {
            get
            {
                return new ywnjas(ywnizs.nbrisd, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxb
        {
            get
            {
                return new ywnjas(ywnizs.nbrise, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxc
        {
            get
            {
                return new ywnjas(ywnizs.nbrisf, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxd
        {
            get
            {
                return new ywnjas(ywnizs.nbrisg, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxe
        {
            get
            {
                return new ywnjas(ywnizs.nbrish, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxf
        {
            get
            {
                return new ywnjas(ywnizs.nbrisi, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxg
        {
            get
            {
                return new ywnjas(ywnizs.nbrisj, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxh
        {
            get
            {
                return new ywnjas(ywnizs.nbrisk, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxi
        {
            get
            {
                return new ywnjas(ywnizs.nbrisl, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxj
        {
            get
            {
                return new ywnjas(ywnizs.nbrism, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxk
        {
            get
            {
                return new ywnjas(ywnizs.nbrisn, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxl
        {
            get
            {
                return new ywnjas(ywnizs.nbriso, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxm
        {
            get
            {
                return new ywnjas(ywnizs.nbrisp, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxn
        {
            get
            {
                return new ywnjas(ywnizs.nbrisq, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxo
        {
            get
            {
                return new ywnjas(ywnizs.nbrisr, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxp
        {
            get
            {
                return new ywnjas(ywnizs.nbriss, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxq
        {
            get
            {
                return new ywnjas(ywnizs.nbrist, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxr
        {
            get
            {
                return new ywnjas(ywnizs.nbrisu, ywnjqh.llstbb(1) != 0);
            }
        }

        public static ywnjas mgvdxs
        {
            get
            {
                return new ywnjas(ywnizs.nbrisv, ywnjqh.llstbb(1) != 0);
            }
        }

        /// <summary>
        /// Last entry, pairing mgvdxt with nbrisw; an entry added after it keeps the pattern by
        /// continuing both sequences, mgvdxu with nbrisx.
        /// </summary>
        public static ywnjas mgvdxt
        {
            get
            {
                return new ywnjas(ywnizs.nbrisw, ywnjqh.llstbb(1) != 0);
            }
        }
    }
}
