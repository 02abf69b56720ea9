/*
 * Converts values of many element types into dquwjm or dquwjo, either one value at a time or
 * across a whole source buffer. Each single-value method first turns its input into the
 * intermediate dquwjp through a helper matched to the input type. It then finishes with aeknwx for
 * a dquwjm result or aeknxx for a dquwjo result, and aeknxx hands off to aunjpc.xiiglb. The bulk
 * methods pair a dquxji source with a dquxjj destination and call dquvnj.ucvvmk on both. They then
 * walk the elements by reference and store each converted element at the same index. aeknxa calls
 * aeknwz per element, while every other bulk method calls the single-value converter for its own
 * source type.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class dquwkb
    {
        public void aeknxa(dquxji<dquwjq> source, dquxjj<dquwjm> destination)
        {
            // Runs before any element is touched, with both buffers and a value from
            // dquyji.rdaihe; each bulk method passes its own number. The loop below writes
            // destination at the same indices it reads from source, so destination needs at least
            // source.gaimgp elements.
            dquvnj.ucvvmk<dquwjq, dquwjm>(source, destination, dquyji.rdaihe(638049));

            // The count comes from source alone, so destination elements past that count keep
            // whatever they held before the call.
            int length = source.gaimgp;
            // Elements are reached by offset from these two start refs rather than through an
            // indexer, so each source element is read in place and handed to the converter by
            // reference.
            ref dquwjq sourceStart = ref dquxju.guxoym<dquwjq>(source);
            ref dquwjm destinationStart = ref dquxju.guxoyl<dquwjm>(destination);
            // The index starts at dquyjj.rdaihh(0), advances by dquyjj.rdaihh(1) each pass, and
            // stops once it reaches length.
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjq item = ref dquxmq.ljhcte<dquwjq>(ref sourceStart, index);
                // Source element i lands in destination slot i, so for a three-element source only
                // destination slots 0, 1 and 2 are written.
                dquxmq.ljhcte<dquwjm>(ref destinationStart, index) = aeknwz(ref item);
            }
        }

        public dquwjm aeknxb([System.Runtime.InteropServices.In] [dquvnd] ref dquwjr value)
        {
            // The first step turns dquwjr into the intermediate dquwjp, and the second turns that
            // into dquwjm. aeknyb shares this first step but ends in aeknxx.
            dquwjp converted = aeknzb(ref value);
            return aeknwx(ref converted);
        }

        public dquwjm aeknxd([System.Runtime.InteropServices.In] [dquvnd] ref dquwjs value)
        {
            dquwjp converted = aeknzd(ref value);
            return aeknwx(ref converted);
        }

        public void aeknxe(dquxji<dquwjs> source, dquxjj<dquwjm> destination)
        {
            // Same loop as aeknxa, with a different rdaihe number; each dquwjs element goes
            // through aeknxd, so it passes through aeknzd and then aeknwx.
            dquvnj.ucvvmk<dquwjs, dquwjm>(source, destination, dquyji.rdaihe(638089));

            int length = source.gaimgp;
            ref dquwjs sourceStart = ref dquxju.guxoym<dquwjs>(source);
            ref dquwjm destinationStart = ref dquxju.guxoyl<dquwjm>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjs item = ref dquxmq.ljhcte<dquwjs>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjm>(ref destinationStart, index) = aeknxd(ref item);
            }
        }

        public dquwjm aeknxf([System.Runtime.InteropServices.In] [dquvnd] ref dquwjt value)
        {
            dquwjp converted = aeknzf(ref value);
            return aeknwx(ref converted);
        }

        public dquwjm aeknxh([System.Runtime.InteropServices.In] [dquvnd] ref dquwjw value)
        {
            dquwjp converted = aeknzj(ref value);
            return aeknwx(ref converted);
        }

        public dquwjm aeknxj([System.Runtime.InteropServices.In] [dquvnd] ref dquwjv value)
        {
            dquwjp converted = aeknzh(ref value);
            return aeknwx(ref converted);
        }

        public void aeknxk(dquxji<dquwjv> source, dquxjj<dquwjm> destination)
        {
            // Same loop again, for dquwjv elements, using aeknxj per element.
            dquvnj.ucvvmk<dquwjv, dquwjm>(source, destination, dquyji.rdaihe(638125));

            int length = source.gaimgp;
            ref dquwjv sourceStart = ref dquxju.guxoym<dquwjv>(source);
            ref dquwjm destinationStart = ref dquxju.guxoyl<dquwjm>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjv item = ref dquxmq.ljhcte<dquwjv>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjm>(ref destinationStart, index) = aeknxj(ref item);
            }
        }

        public dquwjm aeknxl([System.Runtime.InteropServices.In] [dquvnd] ref dquwjx value)
        {
            dquwjp converted = aeknzl(ref value);
            return aeknwx(ref converted);
        }

        public void aeknxm(dquxji<dquwjx> source, dquxjj<dquwjm> destination)
        {
            // Same loop for dquwjx elements, using aeknxl per element.
            dquvnj.ucvvmk<dquwjx, dquwjm>(source, destination, dquyji.rdaihe(638169));

            int length = source.gaimgp;
            ref dquwjx sourceStart = ref dquxju.guxoym<dquwjx>(source);
            ref dquwjm destinationStart = ref dquxju.guxoyl<dquwjm>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjx item = ref dquxmq.ljhcte<dquwjx>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjm>(ref destinationStart, index) = aeknxl(ref item);
            }
        }

        public dquwjm aeknxn([System.Runtime.InteropServices.In] [dquvnd] ref dquwjz value)
        {
            // Last of the dquwjm converters; the methods below mirror them but finish in aeknxx to
            // produce dquwjo.
            dquwjp converted = aeknzn(ref value);
            return aeknwx(ref converted);
        }

        public dquwjo aeknxp([System.Runtime.InteropServices.In] [dquvnd] ref dquwjj value)
        {
            // A dquwjj value has no dquwjm converter here, only this path to dquwjo.
            dquwjp converted = aeknyp(ref value);
            return aeknxx(ref converted);
        }

        public void aeknxq(dquxji<dquwjj> source, dquxjj<dquwjo> destination)
        {
            // Each bulk method converts to dquwjo with this loop, calling the single-value
            // converter for its source type; here that is aeknxp.
            dquvnj.ucvvmk<dquwjj, dquwjo>(source, destination, dquyji.rdaihe(638145));

            int length = source.gaimgp;
            ref dquwjj sourceStart = ref dquxju.guxoym<dquwjj>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjj item = ref dquxmq.ljhcte<dquwjj>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknxp(ref item);
            }
        }

        public dquwjo aeknxr([System.Runtime.InteropServices.In] [dquvnd] ref dquwjk value)
        {
            dquwjp converted = aeknyr(ref value);
            return aeknxx(ref converted);
        }

        public void aeknxs(dquxji<dquwjk> source, dquxjj<dquwjo> destination)
        {
            // Uses aeknxr per element, so dquwjk values go through aeknyr and then aeknxx.
            dquvnj.ucvvmk<dquwjk, dquwjo>(source, destination, dquyji.rdaihe(638205));

            int length = source.gaimgp;
            ref dquwjk sourceStart = ref dquxju.guxoym<dquwjk>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjk item = ref dquxmq.ljhcte<dquwjk>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknxr(ref item);
            }
        }

        public dquwjo aeknxt([System.Runtime.InteropServices.In] [dquvnd] ref dquwjl value)
        {
            dquwjp converted = aeknyt(ref value);
            return aeknxx(ref converted);
        }

        public dquwjo aeknxv([System.Runtime.InteropServices.In] [dquvnd] ref dquwjm value)
        {
            // The input here is the output type of the converters above. A value that is first
            // converted to dquwjm and then passed here goes through dquwjp twice.
            dquwjp converted = aeknyv(ref value);
            return aeknxx(ref converted);
        }

        public void aeknxw(dquxji<dquwjm> source, dquxjj<dquwjo> destination)
        {
            // Turns a whole dquwjm buffer into dquwjo, so it can follow any of the dquwjm bulk
            // methods above as a second pass.
            dquvnj.ucvvmk<dquwjm, dquwjo>(source, destination, dquyji.rdaihe(638181));

            int length = source.gaimgp;
            ref dquwjm sourceStart = ref dquxju.guxoym<dquwjm>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjm item = ref dquxmq.ljhcte<dquwjm>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknxv(ref item);
            }
        }

        /// <summary>
        /// The final step of every dquwjo conversion in this class. It passes the intermediate by
        /// reference straight to aunjpc.xiiglb and does no work of its own.
        /// </summary>
        public dquwjo aeknxx([System.Runtime.InteropServices.In] [dquvnd] ref dquwjp value)
 => aunjpc.xiiglb(ref value);

        public dquwjo aeknxz([System.Runtime.InteropServices.In] [dquvnd] ref dquwjq value)
        {
            dquwjp converted = aeknyz(ref value);
            return aeknxx(ref converted);
        }

        public dquwjo aeknyb(dquwjr value)
        {
            // Unlike the other converters, aeknyb takes dquwjr by value. aeknzb therefore gets a
            // reference to this method's own copy, not to the caller's variable.
            dquwjp converted = aeknzb(ref value);
            return aeknxx(ref converted);
        }

        public dquwjo aeknyd([System.Runtime.InteropServices.In] [dquvnd] ref dquwjs value)
        {
            dquwjp converted = aeknzd(ref value);
            return aeknxx(ref converted);
        }

        public void aeknye(dquxji<dquwjs> source, dquxjj<dquwjo> destination)
        {
            // Same loop as the dquwjm version aeknxe, but each dquwjs element ends in aeknxx
            // through aeknyd.
            dquvnj.ucvvmk<dquwjs, dquwjo>(source, destination, dquyji.rdaihe(638261));

            int length = source.gaimgp;
            ref dquwjs sourceStart = ref dquxju.guxoym<dquwjs>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjs item = ref dquxmq.ljhcte<dquwjs>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknyd(ref item);
            }
        }

        public dquwjo aeknyf([System.Runtime.InteropServices.In] [dquvnd] ref dquwjt value)
        {
            dquwjp converted = aeknzf(ref value);
            return aeknxx(ref converted);
        }

        public dquwjo aeknyh([System.Runtime.InteropServices.In] [dquvnd] ref dquwjv value)
        {
            dquwjp converted = aeknzh(ref value);
            return aeknxx(ref converted);
        }

        public void aeknyi(dquxji<dquwjv> source, dquxjj<dquwjo> destination)
        {
            // dquwjv elements go through aeknyh, so aeknzh and then aeknxx.
            dquvnj.ucvvmk<dquwjv, dquwjo>(source, destination, dquyji.rdaihe(638301));

            int length = source.gaimgp;
            ref dquwjv sourceStart = ref dquxju.guxoym<dquwjv>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjv item = ref dquxmq.ljhcte<dquwjv>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknyh(ref item);
            }
        }

        public dquwjo aeknyj([System.Runtime.InteropServices.In] [dquvnd] ref dquwjw value)
        {
            dquwjp converted = aeknzj(ref value);
            return aeknxx(ref converted);
        }

        public dquwjo aeknyl([System.Runtime.InteropServices.In] [dquvnd] ref dquwjx value)
        {
            dquwjp converted = aeknzl(ref value);
            return aeknxx(ref converted);
        }

        public void aeknym(dquxji<dquwjx> source, dquxjj<dquwjo> destination)
        {
            // dquwjx elements go through aeknyl, so aeknzl and then aeknxx.
            dquvnj.ucvvmk<dquwjx, dquwjo>(source, destination, dquyji.rdaihe(638277));

            int length = source.gaimgp;
            ref dquwjx sourceStart = ref dquxju.guxoym<dquwjx>(source);
            ref dquwjo destinationStart = ref dquxju.guxoyl<dquwjo>(destination);
            for (int index = dquyjj.rdaihh(0); index < length; index += dquyjj.rdaihh(1))
            {
                ref dquwjx item = ref dquxmq.ljhcte<dquwjx>(ref sourceStart, index);
                dquxmq.ljhcte<dquwjo>(ref destinationStart, index) = aeknyl(ref item);
            }
        }

        public dquwjo aeknyn([System.Runtime.InteropServices.In] [dquvnd] ref dquwjz value)
        {
            // dquwjz gets single-value converters to both output types but no bulk loop.
            dquwjp converted = aeknzn(ref value);
            return aeknxx(ref converted);
        }
    }
}
