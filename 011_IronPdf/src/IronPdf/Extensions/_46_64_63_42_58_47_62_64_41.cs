/*
 * Three sealed classes share one pattern, each overriding resjqx from the base vswkyl. Each
 * override allocates a string array and fills some of its slots with strings that vswlnh.clrklj
 * builds from a vswqqi.ymnhmw result and a vswqqf.ymnhmm value. It then hands the array and one
 * more such string to nfcgrp. The result of nfcgrp goes, together with a further built string, to
 * fofhbp.adsylz. The classes differ only in array size, which slots they fill and the numbers they
 * pass.
 */
using IronPdf.Shared;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace IronPdf.Extensions
{
    internal sealed class vswkyo : vswkyl
    {
        /// <summary>
        /// Holds no state of its own; the vswkzy context goes unchanged to the vswkyl constructor,
        /// as it does in the other two classes.
        /// </summary>
        public vswkyo(vswkzy context) : base(context)
        {
        }

        public override void resjqx()
        {
            // Both the array length and every slot index come from vswqqf.ymnhmm, so the literal
            // numbers are arguments, not positions. Any slot that no line below assigns keeps its
            // default null.
            var values = new string[ vswqqf.ymnhmm( 17)];
            // Each entry is computed on its own, so assignment order does not change the array
            // unless two calls yield the same index, in which case the later assignment overwrites
            // the earlier one.
            values[vswqqf.ymnhmm( 0)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59287), vswqqf.ymnhmm( 653));
            values[vswqqf.ymnhmm( 1)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62364), vswqqf.ymnhmm( 654));
            values[vswqqf.ymnhmm( 6)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 58962), vswqqf.ymnhmm( 655));
            values[vswqqf.ymnhmm( 7)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59362), vswqqf.ymnhmm( 656));
            values[vswqqf.ymnhmm( 2)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 57492), vswqqf.ymnhmm( 657));
            values[vswqqf.ymnhmm( 29)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 57981), vswqqf.ymnhmm( 658));
            values[vswqqf.ymnhmm( 5)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 58727), vswqqf.ymnhmm( 659));
            values[vswqqf.ymnhmm( 35)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 57892), vswqqf.ymnhmm( 660));
            values[vswqqf.ymnhmm( 8)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 61134), vswqqf.ymnhmm( 661));
            values[vswqqf.ymnhmm( 34)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 61429), vswqqf.ymnhmm( 662));
            // C# evaluates the first argument of adsylz before nfcgrp runs, and nfcgrp receives
            // the array only after all ten assignments above have finished.
            fofhbp.adsylz(vswlnh.clrklj( vswqqi.ymnhmw( "", 62644), vswqqf.ymnhmm( 663)), nfcgrp(values, vswlnh.clrklj( vswqqi.ymnhmw( "", 58052), vswqqf.ymnhmm( 490))));
        }
    }

    internal sealed class vswkyp : vswkyl
    {
        public vswkyp(vswkzy context) : base(context)
        {
        }

        public override void resjqx()
        {
            // Same steps as vswkyo, but with eight assignments into a separately sized array.
            var values = new string[ vswqqf.ymnhmm( 8)];
            values[vswqqf.ymnhmm( 0)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62969), vswqqf.ymnhmm( 664));
            values[vswqqf.ymnhmm( 1)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62359), vswqqf.ymnhmm( 665));
            // This line and the next pass the same second argument to clrklj and differ only in
            // the number given to ymnhmw.
            values[vswqqf.ymnhmm( 6)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 57550), vswqqf.ymnhmm( 666));
            values[vswqqf.ymnhmm( 7)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59669), vswqqf.ymnhmm( 666));
            values[vswqqf.ymnhmm( 2)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59707), vswqqf.ymnhmm( 667));
            values[vswqqf.ymnhmm( 29)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 58505), vswqqf.ymnhmm( 668));
            values[vswqqf.ymnhmm( 5)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 57425), vswqqf.ymnhmm( 669));
            values[vswqqf.ymnhmm( 35)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62891), vswqqf.ymnhmm( 670));
            // Whatever nfcgrp returns is consumed only by adsylz, since resjqx itself returns
            // nothing.
            fofhbp.adsylz(vswlnh.clrklj( vswqqi.ymnhmw( "", 58457), vswqqf.ymnhmm( 671)), nfcgrp(values, vswlnh.clrklj( vswqqi.ymnhmw( "", 59187), vswqqf.ymnhmm( 672))));
        }
    }

    internal sealed class vswkyq : vswkyl
    {
        public vswkyq(vswkzy context) : base(context)
        {
        }

        public override void resjqx()
        {
            // The largest of the three overrides, with fourteen assignments before the final call.
            var values = new string[ vswqqf.ymnhmm( 75)];
            values[vswqqf.ymnhmm( 0)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 63343), vswqqf.ymnhmm( 673));
            values[vswqqf.ymnhmm( 1)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 61583), vswqqf.ymnhmm( 674));
            values[vswqqf.ymnhmm( 6)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62552), vswqqf.ymnhmm( 675));
            values[vswqqf.ymnhmm( 7)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 63609), vswqqf.ymnhmm( 676));
            values[vswqqf.ymnhmm( 2)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59330), vswqqf.ymnhmm( 677));
            values[vswqqf.ymnhmm( 29)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 63694), vswqqf.ymnhmm( 678));
            values[vswqqf.ymnhmm( 5)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62858), vswqqf.ymnhmm( 679));
            values[vswqqf.ymnhmm( 35)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 58640), vswqqf.ymnhmm( 680));
            values[vswqqf.ymnhmm( 8)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 63483), vswqqf.ymnhmm( 681));
            values[vswqqf.ymnhmm( 34)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 59643), vswqqf.ymnhmm( 682));
            values[vswqqf.ymnhmm( 17)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 61911), vswqqf.ymnhmm( 683));
            values[vswqqf.ymnhmm( 4)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 60200), vswqqf.ymnhmm( 684));
            values[vswqqf.ymnhmm( 73)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 62604), vswqqf.ymnhmm( 685));
            values[vswqqf.ymnhmm( 74)] = vswlnh.clrklj( vswqqi.ymnhmw( "", 63581), vswqqf.ymnhmm( 686));
            // As in the other classes, every value reaching adsylz is built fresh on each call to
            // resjqx, so repeated calls repeat all the clrklj work.
            fofhbp.adsylz(vswlnh.clrklj( vswqqi.ymnhmw( "", 62246), vswqqf.ymnhmm( 687)), nfcgrp(values, vswlnh.clrklj( vswqqi.ymnhmw( "", 61085), vswqqf.ymnhmm( 688))));
        }
    }
}
