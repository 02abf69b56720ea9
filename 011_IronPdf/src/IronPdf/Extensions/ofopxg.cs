/*
 * Adapts the owning ofopwk as an ofopuw data source. The constructor starts with an empty buffer,
 * and ojhiqq fills that buffer with the bytes eindvm returns. The other overrides either do
 * nothing or only write a log entry.
 */
namespace IronPdf.Extensions
{
    internal class ofopxg : ofopuw
    {
        protected ofopwk uhnxfn;

        public ofopxg(ofopwk owner)
        {
            niafqi(null, IronPdf.Extensions.ofoxdg.ryfcoj(0));
            uhnxfn = owner;
        }

        public override void yorxjs()
        {
        }

        public override bool ojhiqq()
        {
            byte[] data = default(byte[]);
            uint length = default(uint);
            IronPdf.Extensions.ofopvy log = uhnxfn.atzl();
            // If eindvm fails, the failure is only logged and execution goes on, so niafqi
            // receives whatever data and length the out parameters hold.
            if (!uhnxfn.eindvm(out data, out length))
            {
                log.mtivet(log.tyoonq, ofoxdf.ryfcoj(45842), ofoxdf.ryfcoj(45930));
            }
            niafqi(data, (int)length);
            return IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0;
        }

        public override void njbpbp(int size)
        {
            IronPdf.Extensions.ofopvy log = uhnxfn.atzl();
            log.mtivet(log.tyoonq, ofoxdf.ryfcoj(45903), ofoxdf.ryfcoj(45895));
        }

        public override bool njbpbq(IronPdf.Extensions.ofopua source, int size)
        {
            IronPdf.Extensions.ofopvy log = uhnxfn.atzl();
            log.mtivet(log.tyoonq, ofoxdf.ryfcoj(45910), ofoxdf.ryfcoj(45742));
            return IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0;
        }

        public override void njbpbr()
        {
        }
    }
}
