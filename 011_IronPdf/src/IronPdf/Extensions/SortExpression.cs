/*
 * Expression whose result is a node set built from a source expression and the sort keys held in a
 * SortKeyComparer; AddSortKey feeds keys into that comparer.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class SortExpression : jydeib
    {
        private SortKeyComparer sortKeys;


        private jydeib source;


        public override void Reset() => lyrjub = 0;


        /// <summary>
        /// Compiles the source first, then throws the error from jydekr.Create unless the source's
        /// result type is NodeSet or Navigator.
        /// </summary>
        public override void yoenyo(jydekj context)
        {
            source.yoenyo(context);
            if (source.wmwjai == jydekv.NodeSet || source.wmwjai == jydekv.Navigator)
            {
                return;
            }
            throw jydekr.Create(jydejp.rkxgwa);
        }


        internal void AddSortKey(jydeib key, System.Collections.IComparer comparer)
            => sortKeys.AddKey(key, comparer);


        public override jydeld ytpmax() => new SortExpression(this);


        public override jydekv wmwjai => jydekv.NodeSet;


        public override int xsiysr => lyrjub;


        public override jydeia ytkfnb => jydeia.Unknown;


        /// <summary>
        /// Writes its type name and one attribute pair, nests the source's output, then closes with
        /// wjknmt.
        /// </summary>
        public override void yoenyp(jydedi writer)
        {
            writer.urxfoj(GetType().Name);
            writer.urxfom(jydelf.pobmof(522791), jydelf.pobmof(522805));
            source.yoenyp(writer);
            writer.wjknmt();
        }
    }
}
