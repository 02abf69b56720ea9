namespace IronPdf.Extensions
{
    /// <summary>
    /// Utility class for Internal Factory to create AeadCiphers.
    /// </summary>
    internal sealed class cuqymx
        : cuqymv
    {
        private readonly cuqzem engine;

        internal cuqymx(cuqzem engine)
        {
            this.engine = engine;
        }

        object cuqymv.kyfdey(bool forEncryption, cuqyaf parameters)
            => new cuqymw(forEncryption: forEncryption, parameters: parameters, engine: engine);
    }
}
