/*
 * Holds six integer values for an object built with a wxezdj parent, which goes straight to the
 * wxezar base constructor. Each value is seeded from wxfbbf.ohecwr and read or replaced through a
 * matching getter and setter. erakql to erakqq read _value1 to _value6 in order, and erakqr,
 * erakqs, erakqt, erakqu, erakqv and erakqx write them in the same order. A private helper checks
 * whether two wxeyze values match on both qgvykp and gtndgp.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class wxezdp : wxezar, wxezap, wxezao, wxeyyr {    // class

        private static readonly byte[] Segment1;    // byte[]
        private static readonly byte[] Segment2;    // byte[]
        private static readonly byte[] Segment3;    // byte[]
        private static readonly byte[] Segment4;    // byte[]
        private static readonly byte[] Segment5;    // byte[]
        private static readonly byte[] Segment6;    // byte[]
        private static readonly byte[] Segment7;    // byte[]
        private static readonly byte[] Segment8;    // byte[]
        private static readonly byte[] Segment9;    // byte[]
        private static readonly byte[] Segment10;    // byte[]
        private static readonly byte[] Segment11;    // byte[]
        private static readonly byte[] Segment12;    // byte[]
        private static readonly byte[] Segment13;    // byte[]
        private bool _flag;    // bool
        /// <summary>
        /// Each field starts from wxfbbf.ohecwr rather than a literal, so its first value depends
        /// on that method. _value1 and _value4 pass the same argument, as do _value2 and _value3,
        /// so each pair starts equal whenever ohecwr gives the same result for the same argument.
        /// </summary>
        private int _value1 = wxfbbf.ohecwr(2247);
        private int _value2 = wxfbbf.ohecwr(3695);
        private int _value3 = wxfbbf.ohecwr(3695);
        private int _value4 = wxfbbf.ohecwr(2247);
        private int _value5 = wxfbbf.ohecwr(3700);
        private int _value6 = wxfbbf.ohecwr(3701);
        public wxezdp(wxezdj parent) : base(parent) {    // constructor
        }
        /// <summary>
        /// Compares qgvykp first and reads gtndgp only when those match. A mismatch on qgvykp skips
        /// the second comparison and yields wxfbbf.ohecwr(0) != 0 instead.
        /// </summary>
        private static bool SamePosition(wxeyze first, wxeyze second) {
            int state;
            if (wxeyws.sixedx(first.qgvykp, second.qgvykp)) {    // if
                state = 0;
            }
            else state = 1;
            return state == 0 ? wxeyws.sixedx(first.gtndgp, second.gtndgp) : wxfbbf.ohecwr(0) != 0;    // return
        }
        public int erakql() {
            return _value1;    // return
        }
        public int erakqm() {
            return _value2;    // return
        }
        public int erakqn() {
            return _value3;    // return
        }
        public int erakqo() {
            return _value4;    // return
        }
        public int erakqp() {
            return _value5;    // return
        }
        public int erakqq() {
            return _value6;    // return
        }
        /// <summary>
        /// The setters store the value as given, with no range check, and replace the seeded
        /// starting value.
        /// </summary>
        public void erakqr(int value) {
            _value1 = value;    // assign
        }
        public void erakqs(int value) {
            _value2 = value;    // assign
        }
        public void erakqt(int value) {
            _value3 = value;    // assign
        }
        public void erakqu(int value) {
            _value4 = value;    // assign
        }
        public void erakqv(int value) {
            _value5 = value;    // assign
        }
        public void erakqx(int value) {
            _value6 = value;    // assign
        }
        public override void yprppd(System.IO.Stream stream) {    // override
        }
    }
}
