/*
 * Builds a tree of jbyyib keys as static readonly fields. Base wraps the text that jbzaiz.upnwfu
 * returns for one number. Every other key joins its parent's string form with another upnwfu
 * result, so each key's text begins with its parent's text. The parents are Base, GroupA, GroupB,
 * GroupC, GroupCSub and GroupCNode, with GroupCNode three levels below Base.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    static class ExtensionKeys
    {
        /// <summary>
        /// Root of every key below; each upnwfu call here passes an empty string, and only the
        /// number changes from call to call.
        /// </summary>
        public static readonly jbyyib Base = new jbyyib(jbzaiz.upnwfu("", 57657));
        /// <summary>
        /// string.Concat(object, object) calls ToString on both arguments, so the key text depends
        /// on how jbyyib renders itself.
        /// </summary>
        public static readonly jbyyib BaseA =
            new jbyyib(string.Concat((object)Base, (object)jbzaiz.upnwfu("", 58377)))
        ;
        public static readonly jbyyib BaseB =
            new jbyyib(
                        string.Concat(
                            (object)Base, (object)jbzaiz.upnwfu("", 62715)
                            )
                    )
                    ;
        public static readonly jbyyib BaseC =
            new jbyyib(string.Concat(
                (object)Base, (object)jbzaiz.upnwfu("", 61331)
                ));
        /// <summary>
        /// Like BaseA to BaseC, GroupA, GroupB and GroupC take Base as prefix, but each also serves
        /// as the prefix of further keys.
        /// </summary>
        public static readonly jbyyib GroupA =
            new jbyyib(string.Concat((object)Base, (object)jbzaiz.upnwfu("", 62352)))
        ;
        /// <summary>
        /// The number 59589 is also used for GroupB2 and GroupCNode2, so these three keys share a
        /// suffix and differ only by parent.
        /// </summary>
        public static readonly jbyyib GroupA1 =
            new jbyyib(string.Concat((object)GroupA, (object)jbzaiz.upnwfu("", 59589)))
        ;
        public static readonly jbyyib GroupA2 =
            new jbyyib(string.Concat((object)GroupA, (object)jbzaiz.upnwfu("", 58355)))
        ;
        public static readonly jbyyib GroupA3 =
            new jbyyib(string.Concat((object)GroupA, (object)jbzaiz.upnwfu("", 59958)))
        ;
        public static readonly jbyyib GroupB =
            new jbyyib(string.Concat((object)Base, (object)jbzaiz.upnwfu("", 61460)))
        ;
        public static readonly jbyyib GroupB1 =
            new jbyyib(string.Concat(
                (object)GroupB, (object)jbzaiz.upnwfu("", 58711)
                ));
        public static readonly jbyyib GroupB2 =
            new jbyyib(string.Concat((object)GroupB, (object)jbzaiz.upnwfu("", 59589)))
        ;
        public static readonly jbyyib GroupC =
            new jbyyib(string.Concat((object)Base, (object)jbzaiz.upnwfu("", 62092)))
        ;
        /// <summary>
        /// GroupCSub, GroupCNode and GroupCNode1 each append the 58711 suffix, so GroupCNode1's
        /// text is GroupC's text followed by that suffix three times.
        /// </summary>
        public static readonly jbyyib GroupCSub =
            new jbyyib(string.Concat((object)GroupC, (object)jbzaiz.upnwfu("", 58711)))
        ;
        public static readonly jbyyib GroupCNode =
            new jbyyib(string.Concat((object)GroupCSub, (object)jbzaiz.upnwfu("", 58711)))
        ;
        public static readonly jbyyib GroupCNode1 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 58711)))
        ;
        public static readonly jbyyib GroupCNode2 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 59589)))
        ;
        /// <summary>
        /// The numbers 58355 and 59958 repeat from GroupA2 and GroupA3, giving GroupCNode3 and
        /// GroupCNode4 the same endings as those keys.
        /// </summary>
        public static readonly jbyyib GroupCNode3 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 58355)))
        ;
        public static readonly jbyyib GroupCNode4 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 59958)))
        ;
        public static readonly jbyyib GroupCNode5 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 57348)))
        ;
        public static readonly jbyyib GroupCNode6 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 61646)))
        ;
        public static readonly jbyyib GroupCNode7 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 59166)))
        ;
        public static readonly jbyyib GroupCNode8 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 62929)))
        ;
        public static readonly jbyyib GroupCNode9 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 58653)))
        ;
        public static readonly jbyyib GroupCNode10 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 63194)))
        ;
        public static readonly jbyyib GroupCNode11 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 57623)))
        ;
        public static readonly jbyyib GroupCNode12 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 60367)))
        ;
        public static readonly jbyyib GroupCNode13 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 61155)))
        ;
        /// <summary>
        /// Static fields initialize in declaration order, so a parent moved below its children
        /// would be read at its default value instead of the intended key.
        /// </summary>
        public static readonly jbyyib GroupCNode14 =
            new jbyyib(string.Concat((object)GroupCNode, (object)jbzaiz.upnwfu("", 60015)))
        ;
    }
}
