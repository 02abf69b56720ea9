/*
 * Routes an object in wwsseu to one of three handlers by runtime type tests or fails with an
 * IOException, and qrfjyo maps five codes to fixed negative values.
 */
using System;
using System.Security;
using ns2;

namespace IronPdf.Extensions
{
    internal sealed class ywneka : ywnekz
    {
        [Obsolete("Use version taking an Asn1Encodable arg instead")]
        public override void wwsseu(object obj)
        {
            // Each test's result passes through ywnjqh.llstbb, and a state of 0 selects the branch
            // below it.
            int state = obj != null ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0);
            if(state == 0)
            {
                wwsses();
                return;
            }

            state = obj is ywnejj ? ywnjqh.llstbb(0) : ywnjqh.llstbb(1);
            if(state == 0)
            {
                ((ywnejj)obj).yokhwi(this);
                return;
            }

            state = obj is ywneje ? ywnjqh.llstbb(0) : ywnjqh.llstbb(1);
            if(state == 0)
            {
                ((ywneje)obj).yunutq().yokhwi(this);
                return;
            }

            // Reached when no test selected a branch.
            throw new System.IO.IOException(ywnenj.jkpsbk(ywnjqk.llstbl("ᑠᑭᑥᑪᑬᑻᐯᑡᑠᑻᐯᑍᑪᑽᑊᑡᑬᑠᑫᑮᑭᑣᑪ", 61876), ywnjqh.llstbb(2019)));
        }

        internal static int qrfjyo(int code)
        {
            // Unlisted codes yield -1, so 184 gives -107 but 178 gives -1.
            switch(code)
            {
                case 177:
                    return -122;
                case 184:
                    return -107;
                case 185:
                    return -124;
                case 186:
                    return -120;
                case 192:
                    return -108;
                default:
                    return -1;
            }
        }
    }
}
