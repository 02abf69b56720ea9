/*
 * Abstract ywnjaj subtype that reports the height of the inherited xvckse image through tginek and
 * its width through tginel. Each read takes place between ywnjcq.spafdp and ywnjcq.spafdr. The
 * protected constructor means only derived types such as ywnizm can create it.
 */
namespace IronPdf.Extensions
{
    internal abstract class ywnizn : ywnjaj
    {
        public override int tginek
        {
            get
            {
                try
                {
                    ywnjcq.spafdp();
                    // Height is read before the finally block runs, so spafdr is called after the
                    // value is fetched and before it reaches the caller; if xvckse is null, the
                    // NullReferenceException still passes through spafdr.
                    return xvckse.Height;
                }
                finally
                {
                    ywnjcq.spafdr();
                }
            }
        }

        public override int tginel
        {
            get
            {
                try
                {
                    ywnjcq.spafdp();
                    return xvckse.Width;
                }
                finally
                {
                    ywnjcq.spafdr();
                }
            }
        }
        /// <summary>
        /// Protected, so instances exist only through subclasses, which must assign xvckse before
        /// tginek or tginel is read.
        /// </summary>
        protected ywnizn()
        {
        }
    }
}
