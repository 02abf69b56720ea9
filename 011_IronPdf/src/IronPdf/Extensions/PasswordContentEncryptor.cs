/*
 * Holds a derived key and the parameters it came from. Each uqjwxc call creates a fresh engine
 * from parameters.senrdn.uyjfjc, initialises it with the key, and wraps it in CipherOutput.
 */
namespace IronPdf.Extensions
{
    class PasswordContentEncryptor : lvmrbf
    {
        protected readonly lvmsso parameters;
        private readonly byte[] key;
        public PasswordContentEncryptor(byte[] key, lvmsso parameters)
        {
            this.key = lvmqnc.aubn(key);
            this.parameters = parameters;
        }
        /// <summary>
        /// Each read builds a new lvmsgp from lvmssg.jevqii and the stored parameters.
        /// </summary>
        public virtual object rhhgwo { get => new lvmsgp(lvmssg.jevqii, parameters); }

        public virtual lvmrbl uqjwxc()
        {
            var engine = lvmqrt.vtaxmg(parameters.senrdn.uyjfjc);
            engine.yjbbpo(new lvmrlu(key));
            return new CipherOutput(engine);
        }
    }
}
