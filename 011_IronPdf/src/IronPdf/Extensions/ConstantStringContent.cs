/*
 * Holds one string and, on each ynpbao call, converts it with ofoshn.avdh and writes every
 * resulting byte to the given stream.
 */
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Constant string
    /// </summary>
    internal class ConstantStringContent : ofoskf
    {
        private readonly string text;

        public ConstantStringContent(string text) => this.text = text;

        public override void ynpbao(Stream ambo)
        {
            byte[] a = ofoshn.avdh(text);
            ambo.Write(a, ofoxdg.ryfcoj(0), a.Length);
        }

        /// <summary>
        /// Shared instance whose text is fetched from ofoxdf.ryfcoj.
        /// </summary>
        public static readonly ConstantStringContent Default = new ConstantStringContent(ofoxdf.ryfcoj(282585));
    }
}
