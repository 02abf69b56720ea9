/*
 * Builds the protobuf file descriptor once, in the static initializer, and exposes it through
 * afunbz for the message types emithj and emithk. The descriptor bytes come from base64 pieces
 * joined in a fixed order and decoded before parsing.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Runtime.CompilerServices;



namespace Iron.Pdf.Extensions
{
    internal static class emithi
    {
        /// <summary>
        /// Changing the order of the pieces changes the decoded bytes. Each GeneratedClrTypeInfo
        /// pairs a message type with its parser and one property name, listed in the order the
        /// messages appear in the descriptor. emithk also registers the nested enum
        /// emithk.iarigo.vqqist.
        /// </summary>
        private static FileDescriptor descriptor = FileDescriptor.FromGeneratedCode(Convert.FromBase64String(emitvg.tsmsuy(15209) + emitvg.tsmsuy(15144) + emitvg.tsmsuy(15093) + emitvg.tsmsuy(14974) + emitvg.tsmsuy(14911) + emitvg.tsmsuy(15869) + emitvg.tsmsuy(15806) + emitvg.tsmsuy(15739) + emitvg.tsmsuy(15620) + emitvg.tsmsuy(15553)), new FileDescriptor[emitvh.tsmsvb(1)], new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
        {
            new GeneratedClrTypeInfo(typeof(emithj), emithj.lfavcl, new string[]
            {
                emitvg.tsmsuy(15514)
            }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(emithk), emithk.xndsyf, new string[]
            {
                emitvg.tsmsuy(15506)
            }, null, new Type[]
            {
                typeof(emithk.iarigo.vqqist)
            }, null, null)
        }));
        /// <summary>
        /// The first access runs the static initializer; if building the descriptor throws, every
        /// later access fails with a TypeInitializationException.
        /// </summary>
        public static FileDescriptor afunbz
        {
            get
            {
                return emithi.descriptor;
            }
        }
    }
}
