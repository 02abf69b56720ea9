/*
 * Serves as both cuqyap and cuqyao around one engine, with the direction chosen once in the
 * constructor. Both byte methods pass input through the same initialised processor and wrap its
 * output in a cuqybg.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqymw
        : cuqyap, cuqyao
    {
        private readonly cuqzgg wrapped;
        private readonly cuqxzw processor;

        public cuqymw(bool forEncryption, cuqyaf parameters, cuqzem engine)
        {
            cuqzgg inner = new cuqzgg(engine, cuqzek.ugiyej);
            processor = new cuqysl(new cuqyrq(), cuqxrc.wyssdz(engine));
            // The processor must be initialised here, before iobrnm or jqunld call qujthf on it.
            processor.qujthc(forEncryption, parameters);
            // The same inner instance is used twice in this nested structure.
            wrapped = new cuqzgg(
                cuqzkw.wjdiot,
                new cuqzkz(
                    inner,
                    new cuqzgg(cuqzkw.wjdiou, inner),
                    cuqzkz.ugiysl
                )
            );
        }

        public object qnatxp => wrapped;

        public cuqyaa iobrnm(byte[] bbkr, int bbks, int bbkt)
            => new cuqybg(processor.qujthf(bbkr, bbks, bbkt));

        public cuqyaa jqunld(byte[] bbkw) => new cuqybg(processor.qujthf(bbkw, 0, bbkw.Length));
    }
}
