/*
 * Builds an engine from an identifier, then initializes it with an encryption flag and key. Its
 * methods run the engine over a byte range and wrap the output in seyros. It also exposes an
 * algorithm identifier built around the same identifier.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// It implements both seyrob and seyroa, so either cast in seysag's two methods accepts an
    /// instance.
    /// </summary>
    internal sealed class seysai : seyrob, seyroa
    {
        private readonly seysts algorithmIdentifier;
        private readonly seyrni engine;
        public seysai(bool encrypt, seyrnr key, seysry oid)
        {
            seysts digestIdentifier = new seysts(oid, seysrw.cbuoxh);
            this.engine = new seysfx(new seysfc(), seyreo.kwylyw(oid));
            // The engine is initialized here, so every later uyeesx call runs on an engine that
            // already has its flag and key.
            this.engine.uyeesu(encrypt, key);
            this.algorithmIdentifier = new seysts(seysyi.uqrcta, new seysyl(digestIdentifier, new seysts(seysyi.uqrctb, digestIdentifier), seysyl.cbuplj));
        }
        public object yqhrov
        {
            get
            {
                return this.algorithmIdentifier;
            }
        }
        public seyrnm tbxvat(byte[] data, int offset, int length)
        {
            return new seyros(this.engine.uyeesx(data, offset, length));
        }
        public seyrnm tbxvau(byte[] data)
        {
            return new seyros(this.engine.uyeesx(data, seyvvw.vgnykc(0), data.Length));
        }
    }
}
