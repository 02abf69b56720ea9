/*
 * Holds eight values of one type in a sealed class that can be built from them directly, or read
 * out of an indexed sequence and written back into a fresh array by yhshif. Both directions use
 * the same index keys, so they mirror each other. Alongside it, one static class fills two
 * dictionaries linking ten names to ids in both directions. Another builds a tree of ids by
 * appending suffixes to a parent id's ToString() text.
 */
using System;



namespace IronPdf.Extensions
{
    /// <summary>
    /// Immutable: each of the eight fields is set once in a constructor and exposed only through a
    /// read-only property.
    /// </summary>
    internal sealed class xmuumu : xmuuiz
    {
        private readonly xmuuep item1;

        private readonly xmuuep item3;

        private readonly xmuuep item4;

        private readonly xmuuep item14;

        private readonly xmuuep item27;

        private readonly xmuuep item2;

        private readonly xmuuep item33;

        private readonly xmuuep item5;

        /// <summary>
        /// Arguments are stored in order: first goes to item1, second to item3, third to item4, and
        /// so on. This matches the index keys that the sequence constructor reads and yhshif
        /// writes.
        /// </summary>
        public xmuumu(xmuuep first, xmuuep second, xmuuep third, xmuuep fourth, xmuuep fifth, xmuuep sixth, xmuuep seventh, xmuuep eighth)
        {
            item1 = first;
            item3 = second;
            item4 = third;
            item14 = fourth;
            item27 = fifth;
            item2 = sixth;
            item33 = seventh;
            item5 = eighth;
        }

        public xmuumu(xmuujj sequence)
        {
            // Slot dmgoao(0) acts as a guard. The test picks dmgoao(1) when rxncju of that slot's
            // jospyn is zero and dmgoao(0) otherwise, and ArgumentException is thrown when the
            // picked value equals zero. Every slot read here must hold an xmuuko, or the cast
            // throws InvalidCastException.
            if ((((xmuuko)sequence[xmuzqi.dmgoao(0)]).jospyn.rxncju == 0 ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) == 0){
                throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(2635)));
            }
            // Each field takes the jospyn of the slot whose key yhshif later writes that field to,
            // so reading back a yhshif result restores the same values.
            item1 = ((xmuuko)sequence[xmuzqi.dmgoao(1)]).jospyn;
            item3 = ((xmuuko)sequence[xmuzqi.dmgoao(3)]).jospyn;
            item4 = ((xmuuko)sequence[xmuzqi.dmgoao(4)]).jospyn;
            item14 = ((xmuuko)sequence[xmuzqi.dmgoao(14)]).jospyn;
            item27 = ((xmuuko)sequence[xmuzqi.dmgoao(27)]).jospyn;
            item2 = ((xmuuko)sequence[xmuzqi.dmgoao(2)]).jospyn;
            item33 = ((xmuuko)sequence[xmuzqi.dmgoao(33)]).jospyn;
            item5 = ((xmuuko)sequence[xmuzqi.dmgoao(5)]).jospyn;
        }

        public xmuuep xlbdpf => item1;

        public xmuuep xlbdpg => item3;

        public xmuuep xlbdph => item4;

        public xmuuep xlbdpi => item14;

        public xmuuep xlbdpj => item27;

        public xmuuep xlbdpk => item2;

        public xmuuep xlbdpl => item33;

        public xmuuep xlbdpm => item5;



        /// <summary>
        /// Rebuilds the sequence form. Slot dmgoao(0) gets an xmuuko made from dmgoao(0) itself,
        /// and each other written key gets an xmuuko wrapping the matching property. Array slots
        /// that no line writes stay null when the array is wrapped in xmuulr.
        /// </summary>
        public override xmuuje yhshif()
        {
            xmuuiz[] array = new xmuuiz[xmuzqi.dmgoao(32)];
            array[xmuzqi.dmgoao(0)] = new xmuuko(xmuzqi.dmgoao(0));
            array[xmuzqi.dmgoao(1)] = new xmuuko(xlbdpf);
            array[xmuzqi.dmgoao(3)] = new xmuuko(xlbdpg);
            array[xmuzqi.dmgoao(4)] = new xmuuko(xlbdph);
            array[xmuzqi.dmgoao(14)] = new xmuuko(xlbdpi);
            array[xmuzqi.dmgoao(27)] = new xmuuko(xlbdpj);
            array[xmuzqi.dmgoao(2)] = new xmuuko(xlbdpk);
            array[xmuzqi.dmgoao(33)] = new xmuuko(xlbdpl);
            array[xmuzqi.dmgoao(5)] = new xmuuko(xlbdpm);
            return new xmuulr(array);
        }
    }
    internal sealed class xmuumv
    {
 
        /// <summary>
        /// Both maps come from xmuufq.yoavji() and are written only during static construction, one
        /// keyed by name and the other by id.
        /// </summary>
        private static readonly System.Collections.IDictionary namesToIds;

        private static readonly System.Collections.IDictionary idsToNames;

        private xmuumv()
        {
        }

        /// <summary>
        /// Writes the pair into both maps so a lookup works from either side. Under the IDictionary
        /// contract, a repeated name or id makes Add throw, which would fail the type initializer.
        /// </summary>
        private static void AddEntry(string name, xmuukr id)
        {
            namesToIds.Add(name, id);
            idsToNames.Add(id, name);
        }

        static xmuumv()
        {
            namesToIds = xmuufq.yoavji();
            idsToNames = xmuufq.yoavji();
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2636)), xmuumr.icxovm);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2637)), xmuumr.icxovl);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2638)), xmuumr.icxovn);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2639)), xmuumr.icxovr);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2640)), xmuumr.icxovf);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2641)), xmuumr.icxovs);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2642)), xmuumr.icxovp);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2643)), xmuumr.icxovt);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2644)), xmuumr.icxoux);
            AddEntry(xmuune.uwuxry(xmuzqi.dmgoao(2645)), xmuumr.icxouz);
        }

        /// <summary>
        /// Delegates entirely to xmuumq.domeuh; neither map is consulted here.
        /// </summary>
        public static xmuuma vfwlro(xmuukr id)
        {
            return xmuumq.domeuh(id);
        }
    }
    internal sealed class xmuumw
    {
        /// <summary>
        /// Static field initializers run in textual order, so each parent must stay declared above
        /// the fields that extend it. If one were moved below, its ?. would see null, concatenation
        /// would treat that as empty, and the child would get only its suffix.
        /// </summary>
        public static readonly xmuukr icfhge = new xmuukr(xmuune.uwuxry(xmuzqi.dmgoao(2646)));

        public static readonly xmuukr icfhgf = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2647)));

        public static readonly xmuukr icfhgg = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2648)));

        public static readonly xmuukr icfhgh = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2649)));

        public static readonly xmuukr icfhgi = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2650)));

        public static readonly xmuukr icfhgj = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2651)));

        /// <summary>
        /// From here through icfhhe every id extends icfhgj rather than icfhge. icfhgk appends the
        /// same dmgoao(2651) text that produced icfhgj, so that suffix appears twice in its result.
        /// </summary>
        public static readonly xmuukr icfhgk = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2651)));

        public static readonly xmuukr icfhgl = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2652)));

        public static readonly xmuukr icfhgm = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2653)));

        public static readonly xmuukr icfhgn = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2654)));

        public static readonly xmuukr icfhgo = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2655)));

        public static readonly xmuukr icfhgp = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2656)));

        public static readonly xmuukr icfhgq = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2657)));

        public static readonly xmuukr icfhgr = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2658)));

        public static readonly xmuukr icfhgs = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2659)));

        public static readonly xmuukr icfhgt = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2660)));

        public static readonly xmuukr icfhgu = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2661)));

        public static readonly xmuukr icfhgv = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2662)));

        public static readonly xmuukr icfhgw = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2663)));

        public static readonly xmuukr icfhgx = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2664)));

        public static readonly xmuukr icfhgy = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2665)));

        public static readonly xmuukr icfhgz = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2666)));

        public static readonly xmuukr icfhha = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2667)));

        public static readonly xmuukr icfhhb = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2668)));

        public static readonly xmuukr icfhhc = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2669)));

        public static readonly xmuukr icfhhd = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2670)));

        public static readonly xmuukr icfhhe = new xmuukr(icfhgj?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2671)));

        /// <summary>
        /// icfhhf starts a second branch off icfhge. The four ids below extend it with the same
        /// arguments, 2651 to 2654, that icfhgk to icfhgn pass under icfhgj.
        /// </summary>
        public static readonly xmuukr icfhhf = new xmuukr(icfhge?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2653)));

        public static readonly xmuukr icfhhg = new xmuukr(icfhhf?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2651)));

        public static readonly xmuukr icfhhh = new xmuukr(icfhhf?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2652)));

        public static readonly xmuukr icfhhi = new xmuukr(icfhhf?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2653)));

        public static readonly xmuukr icfhhj = new xmuukr(icfhhf?.ToString() + xmuune.uwuxry(xmuzqi.dmgoao(2654)));

        /// <summary>
        /// The private constructor keeps this class a holder of static fields only.
        /// </summary>
        private xmuumw()
        {
        }
    }
}
