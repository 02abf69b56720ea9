using System.Text;

namespace IronPdf.Extensions {
    /// <summary>Base class for filters that decode and encode byte data.</summary>
    internal abstract partial class FilterBase {
        /// <summary>Decode the array provided.</summary>
        public abstract byte[] Decode(byte[] data, FilterParameters parameters);

        /// <summary>Encode the array provided.</summary>
        public abstract byte[] Encode(byte[] data);

        /// <summary>Decode the array provided without parameters.</summary>
        public byte[] Decode(byte[] data) {
            return Decode(data, null);
        }

        /// <summary>Decode the array provided into a string.</summary>
        public string DecodeToString(byte[] data) {
            return DecodeToString(data, null);
        }

        /// <summary>Decode the array provided into a string.</summary>
        public virtual string DecodeToString(byte[] data, FilterParameters parameters) {
            byte[] decoded = Decode(data, parameters);
            return seyuxq.httfvj.GetString(decoded, seyvvw.vgnykc(0), decoded.Length);
        }

        /// <summary>Encode the string provided.</summary>
        public virtual byte[] Encode(string text) {
            byte[] bytes = seyuxq.httfvj.GetBytes(text);
            return Encode(bytes);
        }

    }
}
