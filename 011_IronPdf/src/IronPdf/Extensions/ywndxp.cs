/*
 * Holds a value string and an optional second string alongside a ywnecs container built from a
 * ywndxz, and moves them to and from Base64 text, XML or binary readers and writers, and text
 * files or streams. vfwlrn builds an instance from the strings and takes the ywndxz from whichever
 * string is non-empty, preferring the second string's; the public constructors build it from a
 * ywndxo instead. Base64 round trips go through the container's hirvbd and hirvbe with a ywnecr
 * carrying one string, and yiwayz and yiwaza pass the second string or the value string to the
 * container together with caller data. EnsureValue and EnsureSecondaryValue guard the operations
 * that need a string, so callers must supply the required string first, through vfwlrn, vfwlrp,
 * vfwlrq or a binary read.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// This class holds strings together with the container used to protect them.
    /// </summary>
    internal sealed partial class ywndxp : ywneau, ywnedg, ywndxw, ywneat
    {

        #region help

        /// <summary>
        /// Creates a container from a value and an optional second string.
        /// </summary>
        /// <param name="value">The value string</param>
        /// <param name="secondary">The second string; may be null</param>
        /// <returns>The created container</returns>
        public static ywndxp vfwlrn(string value, string secondary = null)
        {
            // Null and empty count the same for the value, but the second string is first checked
            // only for null, so a missing value with an empty second string passes the next check
            // and fails the one after it.
            bool valueIsEmpty = string.IsNullOrEmpty(value);

            if (valueIsEmpty && secondary == null)
            {
                throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59690), ywnjqh.llstbb(360)));
            }

            bool secondaryIsEmpty = string.IsNullOrEmpty(secondary);

            // An empty, non-null second string with a missing value is caught here; after this at
            // least one string is non-empty.
            if (valueIsEmpty && secondaryIsEmpty)
            {
                throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58433), ywnjqh.llstbb(361)));
            }

            ywnedn encoder = new ywnedn();
            ywndxz encryptedArrayContainer = null;

            if (!valueIsEmpty)
            {
                // The value string goes through higdpq and the second string through higdpr, each
                // after the same ywnedn conversion.
                encryptedArrayContainer = ywndya.higdpq(encoder.xciuih(value));
            }

            ywndxz secondaryContainer = null;

            if (!secondaryIsEmpty)
            {
                secondaryContainer = ywndya.higdpr(encoder.xciuih(secondary));
            }

            // When both strings produce containers, their tuqvbm must match: if the value yields
            // one ywndxo and the second string another, the call throws rather than picking one.
            if (secondaryContainer != null && encryptedArrayContainer != null && secondaryContainer.tuqvbm != encryptedArrayContainer.tuqvbm)
            {
                throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60801), ywnjqh.llstbb(362)));
            }

            // The second string's container wins when present, so with both strings set the
            // value's container only serves the tuqvbm check above; both strings are stored as
            // given, including an empty one.
            return new ywndxp(secondaryContainer ?? encryptedArrayContainer) { icfhgf = value, icfhgg = secondary };
        }

        #endregion

        private string value;
        /// <summary>
        /// Gets the encryption strength to which this data was encrypted.
        /// </summary>
        public ywndxo icfhge
        {
            get
            {
                return this.container.rkwlqv.tuqvbm;
            }
        }

        /// <summary>
        /// The value string held by this container.
        /// </summary>
        public string icfhgf
        {
            get
            {
                return this.value;
            }

            internal set
            {
                this.value = value;
            }
        }

        private string secondaryValue;

        /// <summary>
        /// The second string held by this container.
        /// </summary>
        public string icfhgg
        {
            get
            {
                return this.secondaryValue;
            }

            internal set
            {
                this.secondaryValue = value;
            }
        }

        private ywnecs container;

        /// <summary>
        /// When false, WriteToBinary writes an empty string and WriteToXml writes nothing; every
        /// constructor sets it to true.
        /// </summary>
        private bool writeValue;

        public bool qqvjgl
        {
            get
            {
                return writeValue;
            }
            set
            {
                writeValue = value;
            }
        }

        /// <summary>
        /// True whenever a ywnecs is present; the constructors and SetValue all assign one.
        /// </summary>
        public bool qqvjgm
        {
            get
            {
                if (this.container == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Maps the container's tuqvbm to a number from ywnjqh.llstbb, returning 0 when there is no
        /// container and -1 for any ywndxo other than the five listed.
        /// </summary>
        int ywneat.qqvjgn
        {
            get
            {
                var current = this.container;
                if (current == null)
                {
                    return 0;
                }
                switch (current.rkwlqv.tuqvbm)
                {
                    case ywndxo.xlbdpf:
                        {
                            return ywnjqh.llstbb(155);
                        }
                    case ywndxo.xlbdpg:
                        {
                            return ywnjqh.llstbb(228);
                        }
                    case ywndxo.xlbdph:
                        {
                            return ywnjqh.llstbb(19);
                        }
                    case ywndxo.xlbdpi:
                        {
                            return ywnjqh.llstbb(363);
                        }
                    case ywndxo.xlbdpj:
                        {
                            return ywnjqh.llstbb(364);
                        }
                    default:
                        {
                            return -1;
                        }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the value string is set.
        /// </summary>
        /// <value>
        /// <c>true</c> if the value string is set; otherwise, <c>false</c>.
        /// </value>
        public bool qqvjgo
        {
            get
            {
                return !(string.IsNullOrEmpty(this.value));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the second string is set.
        /// </summary>
        /// <value>
        /// <c>true</c> if the second string is set; otherwise, <c>false</c>.
        /// </value>		
        public bool qqvjgp
        {
            get
            {
                return !(string.IsNullOrEmpty(this.secondaryValue));
            }
        }

        /// <summary>
        /// Returns a fixed string built the same way as the exception messages, independent of
        /// instance state.
        /// </summary>
        public string qqvjgq
        {
            get
            {
                return ywnenj.jkpsbk(ywnjqk.llstbl("", 57621), ywnjqh.llstbb(367));
            }
        }


        /// <summary>
        /// There is no setter, so only the constructors and SetValue replace the container; WriteTo
        /// reads its rkwlqv through this property.
        /// </summary>
        internal ywnecs icfhgh
        {
            get
            {
                return this.container;
            }

        }

        #region Object Lifecycle

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndxp"/> class.
        /// </summary>
        public ywndxp()
            : this(default(ywndxo))
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndxp"/> class.
        /// </summary>
        /// <param name="strength">The strength.</param>
        public ywndxp(ywndxo strength)
        {
            // The container comes from the strength alone through higdpp; neither string is set,
            // so the Ensure checks fail until one is supplied.
            this.container = new ywnecs(ywndya.higdpp(strength));
            this.qqvjgl = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndxp"/> class.
        /// </summary>
        /// <param name="arrayContainer">The array container.</param>
        private ywndxp(ywndxz arrayContainer)
        {
            // Reached only from vfwlrn, which passes the ywndxz it derived from the strings.
            this.container = new ywnecs(arrayContainer);
            this.qqvjgl = true;
        }

        /// <summary>
        /// Packs one string into a ywnecr, has the container turn it into bytes with hirvbd, and
        /// returns them as Base64. EnsureValue runs first, so the value string must be set even
        /// when includeValue is false; with false the second string must also be set.
        /// </summary>
        public string vfwlro(bool includeValue)
        {
            ywnecr content = default(ywnecr);

            EnsureValue();

            if (includeValue)
            {
                content.noirdk = this.value;
            }
            else
            {
                this.EnsureSecondaryValue();

                content.noirdl = this.secondaryValue;
            }

            return Convert.ToBase64String(this.container.hirvbd(content));
        }

        /// <summary>
        /// Decodes Base64, has the container turn the bytes back into a ywnecr with hirvbe, and
        /// overwrites both strings from it, so a string that was not packed takes whatever hirvbe
        /// returns in that field.
        /// </summary>
        public void vfwlrp(string base64)
        {

            if (base64 == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58429), ywnjqh.llstbb(365)));
            }

            // Any failure, from bad Base64 or from hirvbe, is replaced by an
            // InvalidOperationException without the original exception attached.
            try
            {
                byte[] rawbytes = System.Convert.FromBase64String(base64);
                ywnecr content;

                content = this.container.hirvbe(rawbytes);

                // Fields are assigned only after hirvbe returns, so a failed load leaves both
                // strings unchanged.
                this.value = content.noirdk;
                this.secondaryValue = content.noirdl;

            }
            catch (System.Exception)
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60599), ywnjqh.llstbb(366)));
            }
        }

        /// <summary>
        /// Reloads both strings from the underlying container.
        /// </summary>
        public void vfwlrq()
        {
            // Needs no input: hirvbf supplies the ywnecr, and both fields are overwritten from it.
            var content = this.container.hirvbf();

            this.value = content.noirdk;
            this.secondaryValue = content.noirdl;

            return;
        }

        #endregion

        public byte[] yiwayz(byte[] data)
        {
            // Only the second string is required here; the value string plays no part.
            if(string.IsNullOrEmpty(this.icfhgg))
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62908), ywnjqh.llstbb(368)));
            }
            
            return this.container.hirvbg(this.icfhgg, data);
        }

        public bool yiwaza(byte[] data, byte[] signature)
        {
            // Only the value string is required here; it is passed with data and signature to
            // hirvbh, whose result is returned.
            if (string.IsNullOrEmpty(this.icfhgf))
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59326), ywnjqh.llstbb(369)));
            }

            return this.container.hirvbh(this.icfhgf, data, signature);
        }

        /// <summary>
        /// Loads the XML.
        /// </summary>
        void ywnedg.yiwazb(object reader)
        {
            // Dispatches on the runtime type: an XmlReader goes to vfwlrs, a BinaryReader to
            // ReadFromBinary, and any other object, null included, is ignored.
            System.Xml.XmlReader xmlReader = reader as System.Xml.XmlReader;

            if (xmlReader != null)
            {
                this.vfwlrs(xmlReader);
            }
            else if (reader is System.IO.BinaryReader)
            {
                this.ReadFromBinary((System.IO.BinaryReader)reader);
            }
        }

        private void ReadFromBinary(System.IO.BinaryReader reader)
        {
            // BinaryReader.ReadString reads the length-prefixed string that
            // BinaryWriter.Write(string) produces, matching WriteToBinary.
            var text = reader.ReadString();

            // An empty string, which WriteToBinary writes for a null value or when qqvjgl is
            // false, leaves the value and container untouched; any other text replaces both
            // through SetValue.
            if (text.Length > 0)
            {
                SetValue(text);
            }
        }

        /// <summary>
        /// Writes the XML.
        /// </summary>
        void ywnedg.yiwazc(object writer)
        {
            // Same dispatch as the read side; other writer types, and null, produce no output.
            System.Xml.XmlWriter xmlWriter = writer as System.Xml.XmlWriter;

            if (xmlWriter != null)
            {
                this.WriteToXml(xmlWriter);
            }
            else if (writer is System.IO.BinaryWriter)
            {
                this.WriteToBinary((System.IO.BinaryWriter)writer);
            }
        }


        private void WriteToBinary(System.IO.BinaryWriter writer)
        {
            // Null becomes empty because BinaryWriter.Write(string) throws on a null string.
            string acopy = this.value;

            if (acopy == null)
            {
                acopy = String.Empty;
            }

            // Only the value string is written; the binary form never includes the second string.
            if (this.qqvjgl == true)
            {
                writer.Write(acopy);
            }
            else
            {
                writer.Write(string.Empty);
            }
        }

        private void WriteToXml(System.Xml.XmlWriter writer)
        {
            if (this.qqvjgl == true)
            {
                var plainText = this.value;

                // The element is written only when ywnebz.ulbmuo returns false for the value;
                // otherwise nothing is emitted.
                if (ywnebz.ulbmuo(plainText) == false)
                {
                    writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("", 59952), ywnjqh.llstbb(372)), plainText);
                }
            }
        }

        public void vfwlrv(string path, bool useValue)
        {
            if (path == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59919), ywnjqh.llstbb(373)));
            }

            // Creates or overwrites the file at path; the writer is disposed even if WriteTo
            // throws.
            using (System.IO.StreamWriter stream = new System.IO.StreamWriter(path))
            {
                this.WriteTo(stream, useValue);
            }
        }

        public void yiwazd(System.IO.Stream stream, bool useValue)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63276), ywnjqh.llstbb(374)));
            }

            // Disposing the StreamWriter also closes the caller's stream.
            using (var wrt = new System.IO.StreamWriter(stream))
            {
                this.WriteTo(wrt, useValue);
            }
        }

        private void WriteTo(System.IO.TextWriter textWriter, bool useValue)
        {

            // Exactly one ywnead is written per call: a ywneil for the value or a ywneik for the
            // second string, each carrying rkwlqv.tuqvbp.
            var writer = new ywnegg(textWriter);

            if (useValue)
            {
                this.EnsureValue();

                var encoder = new ywnedn();
                ywndxz encryptedArrayContainer = this.icfhgh.rkwlqv;
                // The value is converted by ywnedn and then passed through tuqvbo.tetpja of the
                // current ywndxz before it is stored in the entry.
                ywneil valueEntry = new ywneil(encryptedArrayContainer.tuqvbo.tetpja(
                  encoder.xciuih(this.icfhgf)), encryptedArrayContainer.tuqvbp);

                writer.aydrtz(new ywnead(valueEntry));
                // Returning here keeps the second-string entry from also being written.
                return;
            }

            // This path needs only the second string, unlike vfwlro, which always needs the value.
            this.EnsureSecondaryValue();

            var secondaryEncoder = new ywnedn();
            ywndxz encryptedArrayContainer2 = this.icfhgh.rkwlqv;
            // Unlike the value path, the second string is wrapped in ywneeu without the
            // tuqvbo.tetpja step.
            ywneik secondaryEntry = new ywneik(new ywneeu(
                secondaryEncoder.xciuih(this.icfhgg)), encryptedArrayContainer2.tuqvbp);

            writer.aydrtz(new ywnead(secondaryEntry));
        }

        private void SetValue(string text)
        {
            var encoder = new ywnedn();

            this.value = text;

            // The container is rebuilt from the new text through higdpq, the same path vfwlrn uses
            // for a value, so the previous container is dropped while secondaryValue is kept.
            this.container = new ywnecs(ywndya.higdpq(encoder.xciuih(text)));
        }

        private void EnsureValue()
        {
            // Empty counts as missing, so an instance that vfwlrn created with an empty value
            // still fails here.
            if (string.IsNullOrEmpty(this.value))
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58179), ywnjqh.llstbb(375)));
            }
        }

        private void EnsureSecondaryValue()
        {
            if (string.IsNullOrEmpty(this.secondaryValue))
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61374), ywnjqh.llstbb(376)));
            }
        }
    }
}
