/*
 * Writes a two-value token as three delimited groups: the "h" group carries the parent document's
 * qunska number, the "g S" group carries firstOperand and the "d" group carries secondOperand.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// An operator class that writes the pair of values of its source token. 
    /// </summary>
    internal sealed class wxezau : wxezar
    {
        // Properties------------------------------------
        private static readonly byte[] firstToken;
        private static readonly byte[] secondToken;
        private static readonly byte[] thirdToken;
        /// <summary>
        /// Both operands are read from the token once, at construction. firstOperand comes from
        /// haixmk and secondOperand from haixmj.
        /// </summary>
        private readonly string secondOperand = string.Empty;
        private readonly string firstOperand = string.Empty;
        // ----------------------------------------------

        // Constructors----------------------------------
        /// <summary>
        /// Construct a new operator from the specified token.
        /// </summary>
        public wxezau(wxezdj parent, wxeyxp token) : base(parent)
        {
            firstOperand = token.haixmk;
            secondOperand = token.haixmj;
        }
        // -----------------------------------------------
        
        // Methods---------------------------------------

        static wxezau()
        {
            // The marker strings are encoded once per type by wxeyxy.qutsue, and every instance
            // reuses them when it writes.
            firstToken = wxeyxy.qutsue("d");
            secondToken = wxeyxy.qutsue("g S");
            thirdToken = wxeyxy.qutsue("h");
        }

        /// <summary>
        /// Writes the operation to the specified stream.
        /// </summary>
        public override void yprppd(System.IO.Stream stream)
        {
            // Each group starts with xkfrrq, then its marker, then xkfrrp, then its value, and
            // ends with xkfrrn; the order of these writes is the output format.
            stream.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            stream.Write(thirdToken, 0, thirdToken.Length);
            stream.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
            // The number is read at write time from whichever parent was set last, by the
            // constructor or by yprppc; if qunska returns 12, the bytes of "12" are written.
            var numberBytes = this.wtohvg(xkfrrr.qunska());
            stream.Write(numberBytes, 0, numberBytes.Length);
            stream.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
            stream.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            stream.Write(secondToken, 0, secondToken.Length);
            stream.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
            var valueBytes = wxeyxy.qutsue(firstOperand);
            stream.Write(valueBytes, 0, valueBytes.Length);
            stream.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
            stream.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            stream.Write(firstToken, 0, firstToken.Length);
            // Only the third group puts wxezaz.xkfrsl between its marker and xkfrrp.
            stream.Write(wxezaz.xkfrsl, 0, wxezaz.xkfrsl.Length);
            stream.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
            valueBytes = wxeyxy.qutsue(secondOperand);
            stream.Write(valueBytes, 0, valueBytes.Length);
            stream.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
        }

        // ----------------------------------------------
    }
}
