/*
 * Holds one state record as three plain int fields: a symbol, a frequency and a successor value.
 * Symbol and frequency writes, including increments and decrements, are masked with the value from
 * seyvvw.vgnykc(28), while the successor is stored unmasked. The Values setter loads a record from
 * a PpmStateRef byte view, and ToString joins the three values between fixed text pieces.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class PpmState
    {
        private int symbol;
        private int freq;
        private int successor;

        internal int Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value & seyvvw.vgnykc(28);
            }
        }

        internal int Freq
        {
            get
            {
                return this.freq;
            }
            set
            {
                this.freq = value & seyvvw.vgnykc(28);
            }
        }

        /// <summary>
        /// Write-only; it copies frequency, successor and symbol from the byte view through this
        /// class's own setters, so the two masked fields are masked again on the way in.
        /// </summary>
        internal PpmStateRef Values
        {
            set
            {
                this.Freq = value.Freq;
                this.SetSuccessor(value.GetSuccessor());
                this.Symbol = value.Symbol;
            }
        }

        public void IncrementFreq(int amount)
        {
            // Addition binds tighter than &, so the whole sum (freq + amount) is masked, not just
            // amount.
            this.freq = this.freq + amount & seyvvw.vgnykc(28);
        }

        public void DecrementFreq(int amount)
        {
            // As in IncrementFreq, the mask applies to the whole difference (freq - amount).
            this.freq = this.freq - amount & seyvvw.vgnykc(28);
        }

        public int GetSuccessor()
        {
            return this.successor;
        }

        /// <summary>
        /// Stores the offset held in the context's tigsux field, not a reference to the context
        /// itself.
        /// </summary>
        public void SetSuccessor(seyvnc context)
        {
            this.SetSuccessor(context.tigsux);
        }

        public void SetSuccessor(int successor)
        {
            this.successor = successor;
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(seyvvz.vgnykm("", 62780));
            stringBuilder.Append(seyvvz.vgnykm("", 60209));
            stringBuilder.Append(this.Symbol);
            stringBuilder.Append(seyvvz.vgnykm("", 61465));
            stringBuilder.Append(this.Freq);
            stringBuilder.Append(seyvvz.vgnykm("", 61583));
            stringBuilder.Append(this.GetSuccessor());
            stringBuilder.Append(seyvvz.vgnykm("", 61032));
            return stringBuilder.ToString();
        }
    }
}
