/*
 * Holds helper types for fveckk: a flag set, classes that emit Ldloc instructions for locals
 * through the emitter vfvnmw before calling fveckk's own methods, and a class with cached
 * delegates. The emitting classes read the locals and the fveckk instance from their fields, so
 * those fields must be set before their methods run. The cunk class keeps one shared instance
 * whose methods back its static delegate fields, which are filled lazily.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection.Emit;
    internal sealed partial class fveckk {
        /// <summary>
        /// The bits fall into three groups, and each group has a mask. Mask 15 covers bits 1 and 2,
        /// mask 240 covers bits 16 and 32, and mask 3840 covers bits 256 to 1024. For example,
        /// EmitAsVoidType|EmitAsTail is 288, and 288 &amp; EmitAsTailCallMask gives 256.
        /// </summary>
        [Flags]
        internal enum CompilationFlags {
            EmitExpressionStart = 1,
            EmitNoExpressionStart = 2,
            EmitAsDefaultType = 16,
            EmitAsVoidType = 32,
            EmitAsTail = 256,
            EmitAsMiddle = 512,
            EmitAsNoTail = 1024,
            EmitExpressionStartMask = 15,
            EmitAsTypeMask = 240,
            EmitAsTailCallMask = 3840
        }
        private delegate void nxvmup();
        private sealed partial class nxvmus {
            /// <summary>
            /// The optional local rrseir is loaded first, then rrseis, so they sit on the stack in
            /// that order when qkysjb runs. Each load is followed by qkyshv on the same local.
            /// </summary>
            internal void umntmu() {
                if (rrseir != null) {
                    rrseiv.vfvnmw.Emit(OpCodes.Ldloc, rrseir);
                    rrseiv.qkyshv(rrseir);
                }
                rrseiv.vfvnmw.Emit(OpCodes.Ldloc, rrseis);
                rrseiv.qkysjb(rrseit, fvecov.ceahnr(rrseiu, fvedlp.igfdbs(1) != 0));
                rrseiv.qkyshv(rrseis);
            }
        }
        private sealed partial class nxvmut {
            public LocalBuilder tgtwqf;
            public LocalBuilder tgtwqh;
            public fvecct tgtwqi;
            public Type tgtwqj;
            public fveckk tgtwqk;
            public nxvmut() { }
            /// <summary>
            /// Pushes tgtwqf when it is present, then every local in tgtwqg in sequence, then
            /// tgtwqh, and only then calls qkysis, so the stack order matches this sequence.
            /// </summary>
            internal void jiyudx() {
                if (tgtwqf != null) {
                    tgtwqk.vfvnmw.Emit(OpCodes.Ldloc, tgtwqf);
                    tgtwqk.qkyshv(tgtwqf);
                }
                foreach (LocalBuilder argument in tgtwqg) {
                    tgtwqk.vfvnmw.Emit(OpCodes.Ldloc, argument);
                    tgtwqk.qkyshv(argument);
                }
                tgtwqk.vfvnmw.Emit(OpCodes.Ldloc, tgtwqh);
                tgtwqk.qkyshv(tgtwqh);
                tgtwqk.qkysis(tgtwqi, tgtwqj);
            }
        }
        private sealed class nxvmuu {
            public fvecef aitadp;
            public fveckk aitadq;
            public nxvmuu() { }
            /// <summary>
            /// The index selects the element of aitadp.ldsbqs that is passed to qkysig.
            /// </summary>
            internal void ysdnyv(int index) {
                aitadq.qkysig(aitadp.ldsbqs[index]);
            }
        }
        [Serializable]
        private sealed class cunk {
            public static readonly cunk cvam = new cunk();
            public static Func<fvecek, string> cvan;
            public static Func<fvecek, Type> cvao;
            public static Func<fvecbp, bool> cvap;
            public static Func<fveceq, bool> cvaq;
            public static Comparison<fveckk.nxvmuq> cvar;
            internal string nusjnm(fvecek parameter) {
                return parameter.Name;
            }
            internal Type nusjnn(fvecek parameter) {
                // A true jqaejr gives the by-reference form of ykrmip; otherwise ykrmip is
                // returned as it is.
                return parameter.jqaejr ? parameter.ykrmip.MakeByRefType() : parameter.ykrmip;
            }
            internal bool nusjno(fveceq handler) {
                ReadOnlyCollection<fvecbp> items = handler.lpebjo;
                Func<fvecbp, bool> predicate = cvap;
                // The predicate is built once from the shared instance and cached in cvap for
                // later calls.
                if (predicate == null) {
                    predicate = new Func<fvecbp, bool>(cvam.nusjnp);
                    cvap = predicate;
                }
                return fvebzs.drssie<fvecbp>(items, predicate);
            }
            internal bool nusjnp(fvecbp expression) {
                return expression is fveccf;
            }
            /// <summary>
            /// Returns the sign of the seeqxh difference: 5 against 3 gives 1, and equal values
            /// give 0.
            /// </summary>
            internal int nusjnq(fveckk.nxvmuq left, fveckk.nxvmuq right) {
                return Math.Sign(left.seeqxh - right.seeqxh);
            }
        }
    }
}
