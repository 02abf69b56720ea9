/*
 * Exposes 141 read-only static properties, each of which builds and returns a new kbljkg every
 * time it is read. Each constructor call takes three arguments: a kbljjk member that differs per
 * property, the result of kbljmm.zls(25), and a boolean from testing kbljmm.ohbdnm(1) against
 * zero. The second and third arguments are the same expressions everywhere, so the kbljjk member
 * is the only thing that tells two properties apart. Nothing is cached between reads, and the
 * class holds no fields, so it needs no setup and no call order.
 */
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Utilities for fonts 
    /// </summary>
    internal static class kbljkh
    {
        /// <summary>
        /// Property names and kbljjk member names advance in step: njtuyw takes mmecon, the next
        /// property takes the next member name, and so on until njtveg takes mmectx. Keeping this
        /// pairing lets a maintainer find a property's member by its position. An entry that breaks
        /// the pairing silently changes which value that one property yields.
        /// </summary>
        public static kbljkg njtuyw
        {
            // The arguments are evaluated left to right on every read, so kbljmm.zls and
            // kbljmm.ohbdnm run again each time. A caller that needs one instance across several
            // uses should keep the returned object rather than read the property repeatedly. The
            // third argument is true exactly when kbljmm.ohbdnm(1) returns any nonzero value,
            // including a negative one.
            get { return new kbljkg(kbljjk.mmecon, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuyx
        {
            // The same kbljmm.ohbdnm(1) call appears in kbljki as the mask that decides whether
            // GetFontKey appends "b" to a font key. Here it is only compared with zero, so only
            // whether its value is zero or nonzero matters.
            get { return new kbljkg(kbljjk.mmecoo, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuyy
        {
            // The result of kbljmm.zls(25) is passed through unchanged. This class neither
            // inspects nor checks it, so whatever kbljkg accepts or rejects for that argument
            // applies to every property alike.
            get { return new kbljkg(kbljjk.mmecop, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuyz
        {
            // Worked carry in the property names: after njtuyz the last letter wraps from z to a
            // and the letter before it steps from y to z, giving njtuza. Over the same step the
            // member names only move from mmecoq to mmecor.
            get { return new kbljkg(kbljjk.mmecoq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuza
        {
            get { return new kbljkg(kbljjk.mmecor, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzb
        {
            get { return new kbljkg(kbljjk.mmecos, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzc
        {
            get { return new kbljkg(kbljjk.mmecot, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzd
        {
            get { return new kbljkg(kbljjk.mmecou, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuze
        {
            get { return new kbljkg(kbljjk.mmecov, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzf
        {
            get { return new kbljkg(kbljjk.mmecow, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzg
        {
            get { return new kbljkg(kbljjk.mmecox, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzh
        {
            get { return new kbljkg(kbljjk.mmecoy, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzi
        {
            // Here the member name reaches a z. njtuzi takes mmecoz, and the next property,
            // njtuzj, takes mmecpa, because the member sequence carries the same way as the
            // property sequence.
            get { return new kbljkg(kbljjk.mmecoz, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzj
        {
            get { return new kbljkg(kbljjk.mmecpa, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzk
        {
            get { return new kbljkg(kbljjk.mmecpb, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzl
        {
            get { return new kbljkg(kbljjk.mmecpc, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzm
        {
            get { return new kbljkg(kbljjk.mmecpd, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzn
        {
            get { return new kbljkg(kbljjk.mmecpe, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzo
        {
            get { return new kbljkg(kbljjk.mmecpf, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzp
        {
            get { return new kbljkg(kbljjk.mmecpg, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzq
        {
            get { return new kbljkg(kbljjk.mmecph, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzr
        {
            get { return new kbljkg(kbljjk.mmecpi, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzs
        {
            get { return new kbljkg(kbljjk.mmecpj, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzt
        {
            get { return new kbljkg(kbljjk.mmecpk, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzu
        {
            get { return new kbljkg(kbljjk.mmecpl, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzv
        {
            get { return new kbljkg(kbljjk.mmecpm, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzw
        {
            get { return new kbljkg(kbljjk.mmecpn, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzx
        {
            get { return new kbljkg(kbljjk.mmecpo, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzy
        {
            get { return new kbljkg(kbljjk.mmecpp, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtuzz
        {
            // Double carry: njtuzz is followed by njtvaa, where both trailing letters wrap and the
            // third letter from the end steps from u to v. The paired member still advances one
            // step, from mmecpq to mmecpr, so the pairing follows position, not matching letters.
            get { return new kbljkg(kbljjk.mmecpq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaa
        {
            get { return new kbljkg(kbljjk.mmecpr, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvab
        {
            get { return new kbljkg(kbljjk.mmecps, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvac
        {
            get { return new kbljkg(kbljjk.mmecpt, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvad
        {
            get { return new kbljkg(kbljjk.mmecpu, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvae
        {
            get { return new kbljkg(kbljjk.mmecpv, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaf
        {
            get { return new kbljkg(kbljjk.mmecpw, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvag
        {
            get { return new kbljkg(kbljjk.mmecpx, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvah
        {
            get { return new kbljkg(kbljjk.mmecpy, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvai
        {
            get { return new kbljkg(kbljjk.mmecpz, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaj
        {
            get { return new kbljkg(kbljjk.mmecqa, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvak
        {
            get { return new kbljkg(kbljjk.mmecqb, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtval
        {
            get { return new kbljkg(kbljjk.mmecqc, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvam
        {
            get { return new kbljkg(kbljjk.mmecqd, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvan
        {
            get { return new kbljkg(kbljjk.mmecqe, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvao
        {
            get { return new kbljkg(kbljjk.mmecqf, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvap
        {
            get { return new kbljkg(kbljjk.mmecqg, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaq
        {
            get { return new kbljkg(kbljjk.mmecqh, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvar
        {
            get { return new kbljkg(kbljjk.mmecqi, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvas
        {
            get { return new kbljkg(kbljjk.mmecqj, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvat
        {
            get { return new kbljkg(kbljjk.mmecqk, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvau
        {
            get { return new kbljkg(kbljjk.mmecql, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvav
        {
            get { return new kbljkg(kbljjk.mmecqm, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaw
        {
            get { return new kbljkg(kbljjk.mmecqn, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvax
        {
            get { return new kbljkg(kbljjk.mmecqo, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvay
        {
            get { return new kbljkg(kbljjk.mmecqp, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvaz
        {
            get { return new kbljkg(kbljjk.mmecqq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvba
        {
            get { return new kbljkg(kbljjk.mmecqr, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbb
        {
            get { return new kbljkg(kbljjk.mmecqs, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbc
        {
            get { return new kbljkg(kbljjk.mmecqt, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbd
        {
            get { return new kbljkg(kbljjk.mmecqu, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbe
        {
            get { return new kbljkg(kbljjk.mmecqv, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbf
        {
            get { return new kbljkg(kbljjk.mmecqw, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbg
        {
            get { return new kbljkg(kbljjk.mmecqx, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbh
        {
            get { return new kbljkg(kbljjk.mmecqy, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbi
        {
            get { return new kbljkg(kbljjk.mmecqz, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbj
        {
            // Another member carry: njtvbi takes mmecqz and this property takes mmecra. The
            // property name changes only in its last letter across the same step.
            get { return new kbljkg(kbljjk.mmecra, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbk
        {
            get { return new kbljkg(kbljjk.mmecrb, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbl
        {
            get { return new kbljkg(kbljjk.mmecrc, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbm
        {
            get { return new kbljkg(kbljjk.mmecrd, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbn
        {
            get { return new kbljkg(kbljjk.mmecre, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbo
        {
            // Like its siblings, this getter has no branch and always returns the object produced
            // by new. Any exception therefore comes from the kbljkg constructor or from the kbljmm
            // calls.
            get { return new kbljkg(kbljjk.mmecrf, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbp
        {
            get { return new kbljkg(kbljjk.mmecrg, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbq
        {
            get { return new kbljkg(kbljjk.mmecrh, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbr
        {
            get { return new kbljkg(kbljjk.mmecri, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbs
        {
            get { return new kbljkg(kbljjk.mmecrj, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbt
        {
            get { return new kbljkg(kbljjk.mmecrk, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbu
        {
            get { return new kbljkg(kbljjk.mmecrl, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbv
        {
            get { return new kbljkg(kbljjk.mmecrm, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbw
        {
            get { return new kbljkg(kbljjk.mmecrn, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbx
        {
            get { return new kbljkg(kbljjk.mmecro, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvby
        {
            get { return new kbljkg(kbljjk.mmecrp, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvbz
        {
            get { return new kbljkg(kbljjk.mmecrq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvca
        {
            // The class has no mutable state of its own, so concurrent reads share nothing here
            // beyond whatever kbljmm and kbljkg themselves share.
            get { return new kbljkg(kbljjk.mmecrr, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcb
        {
            get { return new kbljkg(kbljjk.mmecrs, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcc
        {
            get { return new kbljkg(kbljjk.mmecrt, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcd
        {
            get { return new kbljkg(kbljjk.mmecru, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvce
        {
            get { return new kbljkg(kbljjk.mmecrv, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcf
        {
            get { return new kbljkg(kbljjk.mmecrw, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcg
        {
            get { return new kbljkg(kbljjk.mmecrx, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvch
        {
            get { return new kbljkg(kbljjk.mmecry, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvci
        {
            get { return new kbljkg(kbljjk.mmecrz, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcj
        {
            get { return new kbljkg(kbljjk.mmecsa, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvck
        {
            get { return new kbljkg(kbljjk.mmecsb, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcl
        {
            get { return new kbljkg(kbljjk.mmecsc, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcm
        {
            get { return new kbljkg(kbljjk.mmecsd, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcn
        {
            get { return new kbljkg(kbljjk.mmecse, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvco
        {
            get { return new kbljkg(kbljjk.mmecsf, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcp
        {
            get { return new kbljkg(kbljjk.mmecsg, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcq
        {
            get { return new kbljkg(kbljjk.mmecsh, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcr
        {
            get { return new kbljkg(kbljjk.mmecsi, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcs
        {
            get { return new kbljkg(kbljjk.mmecsj, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvct
        {
            get { return new kbljkg(kbljjk.mmecsk, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcu
        {
            get { return new kbljkg(kbljjk.mmecsl, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcv
        {
            get { return new kbljkg(kbljjk.mmecsm, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcw
        {
            get { return new kbljkg(kbljjk.mmecsn, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcx
        {
            get { return new kbljkg(kbljjk.mmecso, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcy
        {
            get { return new kbljkg(kbljjk.mmecsp, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvcz
        {
            get { return new kbljkg(kbljjk.mmecsq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvda
        {
            get { return new kbljkg(kbljjk.mmecsr, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdb
        {
            get { return new kbljkg(kbljjk.mmecss, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdc
        {
            get { return new kbljkg(kbljjk.mmecst, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdd
        {
            get { return new kbljkg(kbljjk.mmecsu, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvde
        {
            get { return new kbljkg(kbljjk.mmecsv, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdf
        {
            get { return new kbljkg(kbljjk.mmecsw, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdg
        {
            get { return new kbljkg(kbljjk.mmecsx, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdh
        {
            get { return new kbljkg(kbljjk.mmecsy, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdi
        {
            get { return new kbljkg(kbljjk.mmecsz, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdj
        {
            get { return new kbljkg(kbljjk.mmecta, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdk
        {
            get { return new kbljkg(kbljjk.mmectb, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdl
        {
            get { return new kbljkg(kbljjk.mmectc, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdm
        {
            get { return new kbljkg(kbljjk.mmectd, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdn
        {
            get { return new kbljkg(kbljjk.mmecte, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdo
        {
            get { return new kbljkg(kbljjk.mmectf, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdp
        {
            get { return new kbljkg(kbljjk.mmectg, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdq
        {
            get { return new kbljkg(kbljjk.mmecth, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdr
        {
            get { return new kbljkg(kbljjk.mmecti, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvds
        {
            get { return new kbljkg(kbljjk.mmectj, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdt
        {
            get { return new kbljkg(kbljjk.mmectk, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdu
        {
            get { return new kbljkg(kbljjk.mmectl, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdv
        {
            get { return new kbljkg(kbljjk.mmectm, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdw
        {
            get { return new kbljkg(kbljjk.mmectn, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdx
        {
            get { return new kbljkg(kbljjk.mmecto, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdy
        {
            get { return new kbljkg(kbljjk.mmectp, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvdz
        {
            get { return new kbljkg(kbljjk.mmectq, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvea
        {
            // njtvdz is followed by njtvea, where the last two letters wrap and the third from the
            // end steps from d to e. Over the same step the members move from mmectq to mmectr.
            get { return new kbljkg(kbljjk.mmectr, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtveb
        {
            get { return new kbljkg(kbljjk.mmects, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvec
        {
            get { return new kbljkg(kbljjk.mmectt, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtved
        {
            get { return new kbljkg(kbljjk.mmectu, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvee
        {
            get { return new kbljkg(kbljjk.mmectv, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        public static kbljkg njtvef
        {
            get { return new kbljkg(kbljjk.mmectw, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }

        /// <summary>
        /// Position check: read the last two letters of a member name as a base-26 number with a =
        /// 0. Then mmecon is o,n = 14·26+13 = 377 and mmectx is t,x = 19·26+23 = 517. The
        /// difference of 140 matches the 140 gaps between the first and last of the 141 properties.
        /// </summary>
        public static kbljkg njtveg
        {
            get { return new kbljkg(kbljjk.mmectx, kbljmm.zls(25), kbljmm.ohbdnm(1) != 0); }
        }
    }
}
