/*
 * Declares esywoj, a sealed subclass of esywpw with only a parameterless constructor.
 */
namespace IronPdf.Extensions {
    internal sealed class esywoj : esywpw {
        public esywoj() {
        }
    }
}
