using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a key pair together with its encoded public key and public point.
    /// </summary>
    internal sealed class wxevja : wxevke, wxevov, wxevkf, wxevkd
    {
        private string publicKey;

        private string publicPoint;

        private wxevof keyPair;
        private bool writeKey;

        /// <summary>
        /// Creates a new instance from the specified package and point.
        /// </summary>
        /// <param name="package">The encoded package.</param>
        /// <param name="point">The encoded public point.</param>
        /// <returns>The requested object.</returns>
        /// <exception cref="ArgumentException">
        /// Neither <paramref name="package"/> nor <paramref name="point"/> was provided.
        /// -or-
        /// The parameters of <paramref name="point"/> don't match those of <paramref name="package"/>.
        /// </exception>
        public static wxevja pvgbfn(string package, string point = null)
        {
            // For this method, we need either the package or the point.
            if (string.IsNullOrEmpty(package) && point == null)
                throw new ArgumentException("One pair of key data must be specified for this method.");

            if (string.IsNullOrEmpty(package) && string.IsNullOrEmpty(point))
                throw new ArgumentException("Both point and curve must be provided for this method.");

            // Start the package-based values as null for now.
            wxevis
                parameters = null;

            wxevoi decoder = new wxevoi();

            // Check the package, if provided.
            if (!string.IsNullOrEmpty(package))
                parameters = wxevit.nhigir(decoder.yglult(package));

            // Check the point, if provided.
            wxevis
                pointParameters = null;

            if (!string.IsNullOrEmpty(point))
                pointParameters = wxevit.nhigis(decoder.yglult(point));

            // If both are specified, confirm they're the same.
            if (parameters != null && pointParameters != null && parameters.udgfcq != pointParameters.udgfcq)
                throw new ArgumentException("The provided point and curve don't match the header in the provided package.");

            if (pointParameters != null)
                parameters = pointParameters;

            // Create the new object.
            return new wxevja(parameters) {
                cgfcxg = package,
                cgfcxh = point
            };
        }


        /// <summary>
        /// Gets the named curve used for the key pair.
        /// </summary>
        public wxeviz cgfcxf => keyPair.ndsujc.udgfcq;


        /// <summary>
        /// Gets the encoded public key.
        /// </summary>
        public string cgfcxg {
            get { return publicKey; }
            internal set { publicKey = value; }
        }


        /// <summary>
        /// Gets the encoded public point.
        /// </summary>
        public string cgfcxh {
            get { return publicPoint; }
            internal set { publicPoint = value; }
        }


        public bool thciuc { get { return writeKey; } set { writeKey = value; } }


        /// <summary>
        /// Gets a value indicating whether this instance holds a key pair.
        /// </summary>
        public bool thciud {
            get {
                if (keyPair == null)
                    return wxfbbf.ohecwr(0) != 0;

                return wxfbbf.ohecwr(1) != 0;
            }
        }


        /// <summary>
        /// Gets the length, in bits, of the key.
        /// </summary>
        /// <returns>The length, in bits, of the key.</returns>
        int wxevkd.thciue {
            get {
                wxevof current = keyPair;
                if (current == null)
                    return wxfbbf.ohecwr(0);

                wxeviz curve = keyPair.ndsujc.udgfcq;
                switch (curve) {
                    case wxeviz.qtjhbb:
                        return wxfbbf.ohecwr(164);
                    case wxeviz.qtjhbc:
                        return wxfbbf.ohecwr(208);
                    case wxeviz.qtjhbd:
                        return wxfbbf.ohecwr(19);
                    case wxeviz.qtjhbe:
                        return wxfbbf.ohecwr(283);
                    case wxeviz.qtjhbf:
                        return wxfbbf.ohecwr(284);
                }

                return -1;
            }
        }


        /// <summary>
        /// Gets a value indicating whether the public key is set.
        /// </summary>
        /// <returns>true if the public key is set; otherwise, false.</returns>
        public bool thciuf {
            get { return (string.IsNullOrEmpty(cgfcxg) ? 1 : 0) == wxfbbf.ohecwr(0); }
        }


        /// <summary>
        /// Gets a value indicating whether the public point is set.
        /// </summary>
        /// <returns>true if the public point is set; otherwise, false.</returns>
        public bool thciug {
            get { return (string.IsNullOrEmpty(cgfcxh) ? 1 : 0) == wxfbbf.ohecwr(0); }
        }


        /// <summary>
        /// Gets the underlying key pair for this instance.
        /// </summary>
        /// <returns>The underlying key pair for this instance.</returns>
        internal wxevof cgfcxi => keyPair;


        /// <summary>
        /// Creates a new instance using the default named curve.
        /// </summary>
        public wxevja() : this((wxeviz)wxfbbf.ohecwr(0)) {  }

        /// <summary>
        /// Creates a new instance using the specified named curve.
        /// </summary>
        /// <param name="curve">The named curve to use when creating a new key pair.</param>
        public wxevja(wxeviz curve)
        {
            keyPair = new wxevof(wxevit.nhigiq(curve));
            thciuc = wxfbbf.ohecwr(1) != 0;
        }


        /// <summary>
        /// Creates a new instance using the specified domain parameters.
        /// </summary>
        /// <param name="parameters">The domain parameters to use when creating a new key pair.</param>
        private wxevja(wxevis parameters)
        {
            keyPair = new wxevof(parameters);
            thciuc = wxfbbf.ohecwr(1) != 0;
        }


        /// <summary>
        /// Exports the key in package format suitable for <see cref="pvgbfp"/>.
        /// </summary>
        /// <param name="isKeyRing">Indicates whether this is a keyring entry and should thus not include the public point.</param>
        /// <returns>The exported package.</returns>
        public string pvgbfo(bool isKeyRing)
        {
            wxevoe data = default;
            EnsurePublicKey();

            data.tcxnjj = cgfcxg;

            if (!isKeyRing) {
                EnsurePublicPoint();
                data.tcxnjk = cgfcxh;
            }

            byte[] encoded = keyPair.sfpohf(data);

            return System.Convert.ToBase64String(encoded);
        }


        /// <summary>
        /// Imports the specified package, overwriting any existing keys.
        /// </summary>
        /// <param name="package">The package to import.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="package"/> was a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <paramref name="package"/> wasn't a valid package.
        /// </exception>
        public void pvgbfp(string package)
        {
            wxevoe data = default;

            if (package == null)
                throw new ArgumentNullException("package");

            try {
                byte[] encoded = System.Convert.FromBase64String(package);
                data = keyPair.sfpohg(encoded);
                publicKey = data.tcxnjj;
                publicPoint = data.tcxnjk;
            }
            catch (Exception) {
                throw new InvalidOperationException("The given package was invalid.");
            }
        }


        public string thciuh => wxevyi.bawrqv(wxfbbi.ohecxb("", 61398), wxfbbf.ohecwr(288));


        /// <summary>
        /// Replaces the public key and public point with those produced by the key pair.
        /// </summary>
        public void pvgbfq()
        {
            wxevoe data = keyPair.sfpohh();
            publicKey = data.tcxnjj;
            publicPoint = data.tcxnjk;
        }


        /// <summary>
        /// Processes the specified data using the key pair and the current public point.
        /// </summary>
        /// <param name="data">The data to process.</param>
        /// <returns>The resulting bytes.</returns>
        /// <exception cref="InvalidOperationException">
        /// The public point is not set.
        /// </exception>
        public byte[] pvgbga(byte[] data)
        {
            string
                point = cgfcxh;
            if (string.IsNullOrEmpty(point))
                throw new InvalidOperationException("The public point is not valid.");

            return keyPair.sfpohi(point, data);
        }


        /// <summary>
        /// Verifies a signature against the provided data using the current public key.
        /// </summary>
        /// <param name="signature">The digital signature to use for signature verification.</param>
        /// <param name="data">The data to be verified.</param>
        /// <returns>true if the given data matches the given signature; otherwise, false.</returns>
        /// <exception cref="InvalidOperationException">
        /// The public key is not set.
        /// </exception>
        public bool pvgbgb(byte[] signature, byte[] data)
        {
            string
                key = cgfcxg;
            if (string.IsNullOrEmpty(key))
                throw new InvalidOperationException("The public key is not valid.");

            return keyPair.sfpohj(key, signature, data);
        }


        /// <summary>
        /// Reads the contents of this instance from the specified reader.
        /// Supported readers are <see cref="XmlReader" /> and <see cref="BinaryReader" />.
        /// </summary>
        /// <param name="reader">The reader from where the object should be deserialized.</param>
        void wxevov.xgxiou(object reader)
        {
            System.Xml.XmlReader
                xmlReader = reader as System.Xml.XmlReader;
            if (xmlReader != null)
                ReadXml((System.Xml.XmlReader)reader);
            else if (reader is System.IO.BinaryReader)
                ReadBinary((System.IO.BinaryReader)reader);
        }

        /// <summary>
        /// Reads the contents of this instance from the specified <see cref="System.IO.BinaryReader" />.
        /// </summary>
        /// <param name="reader">The reader from where the object should be deserialized.</param>
        private void ReadBinary(System.IO.BinaryReader reader)
        {
            string
                package = reader.ReadString();
            if (package.Length > wxfbbf.ohecwr(0))
                ImportPackage(package);
        }


        /// <summary>
        /// Reads the contents of this instance from the specified <see cref="System.Xml.XmlReader" />.
        /// </summary>
        /// <param name="reader">The reader from where the object should be deserialized.</param>
        private void ReadXml(System.Xml.XmlReader reader)
        {
            string package = default;

            while (reader.Read()) {
                if ((int)reader.NodeType != wxfbbf.ohecwr(1))
                    continue;

                if (reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 58689), wxfbbf.ohecwr(291))) {
                    if (!reader.Read())
                        continue;

                    package = reader.ReadContentAsString();
                    ImportPackage(package);
                }
                else if (reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 59919), wxfbbf.ohecwr(292))) {
                    if (!reader.Read())
                        continue;

                    publicPoint = reader.ReadContentAsString();
                }
            }
        }


        /// <summary>
        /// Writes the contents of this instance to the specified writer.
        /// Supported writers are <see cref="XmlWriter" /> and <see cref="BinaryWriter" />.
        /// </summary>
        /// <param name="writer">The writer to where the object should be serialized.</param>
        void wxevov.xgxiov(object writer)
        {
            System.Xml.XmlWriter
                xmlWriter = writer as System.Xml.XmlWriter;
            if (xmlWriter != null)
                WriteXml((System.Xml.XmlWriter)writer);
            else if (writer is System.IO.BinaryWriter)
                WriteBinary((System.IO.BinaryWriter)writer);
        }
        /// <summary>
        /// Writes the contents of this instance to the specified <see cref="System.IO.BinaryWriter" />
        /// </summary>
        /// <param name="writer">The writer to where the object should be serialized.</param>
        private void WriteBinary(System.IO.BinaryWriter writer)
        {
            string
                key = cgfcxg ?? string.Empty;
            if (!thciuc)
                key = string.Empty;

            writer.Write(key);
        }


        /// <summary>
        /// Writes the contents of this instance to the specified <see cref="System.Xml.XmlWriter" />.
        /// </summary>
        /// <param name="writer">The writer to where the object should be serialized.</param>
        private void WriteXml(System.Xml.XmlWriter writer)
        {
            if (thciuc) {
                string
                    key = cgfcxg;

                if (!wxevno.oipcbd(key))
                    writer.WriteElementString(wxevyi.bawrqv(wxfbbi.ohecxb("", 63094), wxfbbf.ohecwr(293)), key);
            }
        }


        /// <summary>
        /// Exports the current instance to the specified file path.
        /// </summary>
        /// <param name="path">The path to export to.</param>
        /// <param name="exportKey">Indicates whether the public key rather than the public point is exported.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="path"/> was a null reference.
        /// </exception>
        public void pvgbfv(string path, bool exportKey)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            using (System.IO.StreamWriter outStream = new System.IO.StreamWriter(path))
                WriteText(outStream, exportKey);
        }


        /// <summary>
        /// Exports the current instance to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to export to.</param>
        /// <param name="exportKey">Indicates whether the public key rather than the public point is exported.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="stream"/> was a null reference.
        /// </exception>
        public void pvgbge(System.IO.Stream stream, bool exportKey)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            using (System.IO.StreamWriter outStream = new System.IO.StreamWriter(stream))
                WriteText(outStream, exportKey);
        }


        private void WriteText(System.IO.TextWriter output, bool exportKey)
        {
            wxevrf
                writer = new wxevrf(output);

            if (exportKey) {
                EnsurePublicKey();

                wxevoi keyDecoder = new wxevoi();
                wxevis keyParameters = cgfcxi.ndsujc;
                wxevtk keyInfo = new wxevtk(keyParameters.udgfcs.vfuenk(keyDecoder.yglult(cgfcxg)), keyParameters.udgfct);

                writer.eswact(new wxevkm(keyInfo));
                return;
            }

            EnsurePublicPoint();

            wxevoi decoder = new wxevoi();
            wxevis parameters = cgfcxi.ndsujc;
            wxevtj pointInfo = new wxevtj(new wxevpt(decoder.yglult(cgfcxh)), parameters.udgfct);

            writer.eswact(new wxevkm(pointInfo));
        }


        /// <summary>
        /// Imports a specified package string value.
        /// </summary>
        /// <param name="package">The package to import.</param>
        private void ImportPackage(string package)
        {
            wxevoi decoder = new wxevoi();
            publicKey = package;
            keyPair = new wxevof(wxevit.nhigir(decoder.yglult(package)));
        }


        /// <summary>
        /// Ensures the public key has been set.
        /// </summary>
        private void EnsurePublicKey()
        {
            if (string.IsNullOrEmpty(cgfcxg))
                throw new InvalidOperationException("The public X coordinate has not been set.");
        }


        /// <summary>
        /// Ensures the public point has been set.
        /// </summary>
        private void EnsurePublicPoint()
        {
            if (string.IsNullOrEmpty(cgfcxh))
                throw new InvalidOperationException("The public Y coordinate has not been set.");
        }
    }
}
