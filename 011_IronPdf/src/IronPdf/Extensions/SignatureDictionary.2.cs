/*
 * Builds a signature dictionary whose entries are set through write-only properties. Each property
 * stores its value under a fixed tmkzwz key through uhpmpq.
 */
#region


#endregion

namespace IronPdf.Extensions {
    internal class SignatureDictionary : tmkzwc {
        /// <summary>
        /// Filter and subFilter are stored at construction, so every instance holds both entries
        /// before any property is set.
        /// </summary>
        public SignatureDictionary(tmkzwz filter, tmkzwz subFilter) : base(tmkzwz.ygstik) {
            uhpmpq(tmkzwz.ygssxm, filter);
            uhpmpq(tmkzwz.ygstjm, subFilter);
        }
        public int[] ByteRange {
            set {
                tmkzvj rangeArray = new tmkzvj();
                // The index advances by tmless.cilcdv(2) on each pass, so only elements at
                // multiples of that step are copied, each as a tmkzxc, into one tmkzvj.
                for (int index=tmless.cilcdv(0) ; index<value.Length ; index+=tmless.cilcdv(2)) {
                    bool added = rangeArray.vfreug((tmkzxe)new tmkzxc(value[index]));
                }
                uhpmpq(tmkzwz.ygsssj, rangeArray);
            }
        }
        public byte[] Contents {
            set {
                // Raw bytes are wrapped in a tmkzyk with no second argument, unlike the string
                // properties.
                uhpmpq(tmkzwz.ygsssx, new tmkzyk(value));
            }
        }
        public string Reason {
            set {
                // Each string property pairs its text with a tmlesr.cilcds value chosen for that
                // key.
                uhpmpq(tmkzwz.ygssty, new tmkzyk(value, tmlesr.cilcds(538967)));
            }
        }
        public byte[] Certificate {
            set {
                // The wrapped bytes pass through qoqjlw with a flag from tmless.cilcdv(2) before
                // they are stored.
                uhpmpq(tmkzwz.ygssua, new tmkzyk(value).qoqjlw(tmless.cilcdv(2) != 0));
            }
        }
        public tmkzvz SigningDate {
            set {
                // The tmkzvz is stored as given, without wrapping.
                uhpmpq(tmkzwz.ygstcc, value);
            }
        }
        public string Location {
            set {
                uhpmpq(tmkzwz.ygstby, new tmkzyk(value, tmlesr.cilcds(538970)));
            }
        }
        public string Name {
            set {
                uhpmpq(tmkzwz.ygstdb, new tmkzyk(value, tmlesr.cilcds(538957)));
            }
        }
        public string ContactInfo {
            set {
                uhpmpq(tmkzwz.ygstgt, new tmkzyk(value, tmlesr.cilcds(538992)));
            }
        }
    }
}
