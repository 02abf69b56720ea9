using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// JWT implementation for .NET.
    /// </summary>
    internal sealed class cuqwua : cuqwqw, cuqwqp, cuqwqq, cuqwre
    {
        private List<cuqwvz> headers;
        private cuqwrj claims;
        private cuqwtw representation;
        private byte[] signingKey;
        private byte[] signature;
        private byte[] signingData;
        private EventHandler<cuqwpv> representationChanging;
        private EventHandler<cuqwpw> missingKey;

        /// <summary>
        /// Gets or sets the representation used when converting the JWT instance to a string.
        /// </summary>
        /// <value>The representation used when converting the JWT instance to a string.</value>
        public cuqwtw udpppi
        {
            get { return this.representation; }
            set { this.representation = value; }
        }

        /// <summary>
        /// Event raised when the serialization representation is changing. Use this event to specify whether compact or
        /// JSON representation is used.
        /// </summary>
        public event EventHandler<cuqwpv> yhqqgz
        {
            add
            {
                EventHandler<cuqwpv> original;
                EventHandler<cuqwpv> current = this.representationChanging;
                do
                {
                    original = current;
                    EventHandler<cuqwpv> combined = (EventHandler<cuqwpv>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref this.representationChanging, combined, original);
                }
                while (!ReferenceEquals(current, original));
            }
            remove
            {
                EventHandler<cuqwpv> original;
                EventHandler<cuqwpv> current = this.representationChanging;
                do
                {
                    original = current;
                    EventHandler<cuqwpv> reduced = (EventHandler<cuqwpv>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref this.representationChanging, reduced, original);
                }
                while (!ReferenceEquals(current, original));
            }
        }

        /// <summary>
        /// Event raised when a signing or encryption key is not provided for signing or encryption.
        /// </summary>
        public event EventHandler<cuqwpw> yhqqha
        {
            add
            {
                EventHandler<cuqwpw> original;
                EventHandler<cuqwpw> current = this.missingKey;
                do
                {
                    original = current;
                    EventHandler<cuqwpw> combined = (EventHandler<cuqwpw>)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref this.missingKey, combined, original);
                }
                while (!ReferenceEquals(current, original));
            }
            remove
            {
                EventHandler<cuqwpw> original;
                EventHandler<cuqwpw> current = this.missingKey;
                do
                {
                    original = current;
                    EventHandler<cuqwpw> reduced = (EventHandler<cuqwpw>)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref this.missingKey, reduced, original);
                }
                while (!ReferenceEquals(current, original));
            }
        }

        /// <summary>
        /// Constructs a new <see cref="cuqwua"/> instance.
        /// </summary>
        public cuqwua()
        {
            this.Initialize(null);
        }

        /// <summary>
        /// Constructs a new <see cref="cuqwua"/> instance from an existing claim set.
        /// </summary>
        /// <param name="initialClaims">The claim set to instantiate the JWT from. May not be null.</param>
        public cuqwua(cuqwrj initialClaims)
        {
            if (initialClaims == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63103), curcik.emplcv(868)));
            }

            this.Initialize(initialClaims);
        }

        /// <summary>
        /// Initializer function for instances of the JWT class.
        /// </summary>
        /// <param name="initialClaims">The claims to initialize the JWT with</param>
        private void Initialize(cuqwrj initialClaims)
        {
            this.headers = new List<cuqwvz>();
            this.claims = initialClaims;
            this.representation = cuqwtw.cuqwtyris;
            this.signingKey = cuqwut.qoqdru(cuqwtz.polwih);
        }

        /// <summary>
        /// Serializes the JWT instance using the named representation.
        /// </summary>
        /// <param name="representationName">The name of the representation.</param>
        /// <returns>A serialized representation of the JWT instance.</returns>
        public string yjwauh(string representationName)
        {
            return this.yjwatq(representationName);
        }

        /// <summary>
        /// Raises the representation changing event.
        /// </summary>
        /// <param name="args">The event args for the raised event.</param>
        private void OnRepresentationChanging(cuqwpv args)
        {
            EventHandler<cuqwpv> handler = this.representationChanging;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void yjwatn(cuqwpv args)
        {
            this.OnRepresentationChanging(args);
        }

        /// <summary>
        /// Raises the missing key event.
        /// </summary>
        /// <param name="args">The event args for the raised event.</param>
        private void OnMissingKey(cuqwpw args)
        {
            EventHandler<cuqwpw> handler = this.missingKey;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void yjwatp(cuqwpw args)
        {
            this.OnMissingKey(args);
        }

        /// <summary>
        /// Serializes the JWT instance using the named representation. An empty name uses the preferred representation.
        /// </summary>
        /// <param name="representationName">The name of the representation.</param>
        /// <returns>A serialized representation of the JWT instance.</returns>
        public string yjwatq(string representationName)
        {
            if (representationName == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63469), curcik.emplcv(869)));
            }

            if (representationName == string.Empty)
            {
                return this.ToString();
            }

            cuqwvp serializer = null;

            string normalizedName = representationName.ToLowerInvariant();

            if (normalizedName != null)
            {
                if (normalizedName == cuqxfn.chvyre(curcin.empldf("", 61817), curcik.emplcv(870)))
                {
                    serializer = new cuqwvn();
                }
                else if (normalizedName == cuqxfn.chvyre(curcin.empldf("", 61117), curcik.emplcv(871)))
                {
                    serializer = new cuqwvm();
                }
            }

            if (serializer == null)
            {
                throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 58513), curcik.emplcv(872)));
            }

            byte[] rawData = this.Serialize();

            //Reserialize the data using the correct serializer.
            return serializer.vtvjaj(rawData);
        }

        /// <summary>
        /// Serializes a <see cref="cuqwua"/> instance according to the serialization preference specified in the <see cref="udpppi"/> property.
        /// </summary>
        /// <returns>A serialized representation of the JWT instance.</returns>
        public override string ToString()
        {
            byte[] rawData = this.Serialize();

            if (this.udpppi == cuqwtw.cuqwtzre)
            {
                cuqwvp serializer = new cuqwvm();
                return serializer.vtvjaj(rawData);
            }
            else
            {
                cuqwvp serializer = new cuqwvn();
                return serializer.vtvjaj(rawData);
            }
        }

        /// <summary>
        /// Gets or sets the claim set carried by the JWT instance.
        /// </summary>
        /// <value>The claim set carried by the JWT instance.</value>
        public cuqwrj wqwujn
        {
            get
            {
                return this.claims;
            }

            set
            {
                this.claims = value;
            }
        }

        /// <summary>
        /// Gets the optional headers included in the JWT instance.
        /// </summary>
        /// <value>The optional headers included in the JWT instance.</value>
        public IEnumerable<cuqwvz> yjwaue()
        {
            return this.headers;
        }

        /// <summary>
        /// Loads and parses a JWT encoded in either compact serialized representation or JSON serialized representation from a stream.
        /// </summary>
        /// <param name="rawData">The stream containing the JWT data.</param>
        public void yjwaua(Stream rawData)
        {
            if (rawData == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60372), curcik.emplcv(873)));
            }

            using (StreamReader reader = new StreamReader(rawData))
            {
                this.yjwatr(reader);
            }
        }

        /// <summary>
        /// Loads and parses a JWT encoded in either compact serialized representation or JSON serialized representation from a text reader.
        /// </summary>
        /// <param name="rawData">The text reader containing the JWT data.</param>
        public void yjwatr(TextReader rawData)
        {
            cuqwud parser = new cuqwud((cuqwrh)new CallbackHandler(this));

            if (rawData == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61531), curcik.emplcv(874)));
            }

            string raw = rawData.ReadToEnd();

            parser.edwiyk = this.signingKey.Length;
            parser.pxmbsg(raw);

            this.headers = new List<cuqwvz>(parser.edwiyl);

            if (this.claims == null) //only take the parsed claims when none were set before, otherwise keep the existing ones
            {
                this.claims = parser.edwiyf;
            }

            this.signingData = parser.edwiyh;
            this.signature = parser.edwiyi;
        }

        /// <summary>
        /// Parses a JWT encoded in compact serialized format.
        /// </summary>
        /// <param name="compactJws">The compact JWS.</param>
        public void yjwaui(string compactJws)
        {
            cuqwud parser = new cuqwud((cuqwrh)new CallbackHandler(this));

            parser.edwiyk = this.signingKey.Length;
            parser.pxmbsg(compactJws);

            this.headers = new List<cuqwvz>(parser.edwiyl);

            if (this.claims == null) //only take the parsed claims when none were set before, otherwise keep the existing ones
            {
                this.claims = parser.edwiyf;
            }

            this.signingData = parser.edwiyh;
            this.signature = parser.edwiyi;
        }

        /// <summary>
        /// Saves the JWT instance in its preferred serialized representation to a stream. The stream is left open.
        /// </summary>
        /// <param name="outputData">The stream to write to.</param>
        public void yjwaub(Stream outputData)
        {
            if (outputData == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62504), curcik.emplcv(875)));
            }

            StreamWriter writer = new StreamWriter(outputData, System.Text.Encoding.UTF8);
            this.yjwats(writer);
            writer.Flush();
        }

        /// <summary>
        /// Saves the JWT instance in its preferred serialized representation to a text writer.
        /// </summary>
        /// <param name="outputData">The text writer to write to.</param>
        public void yjwats(TextWriter outputData)
        {
            if (outputData == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62607), curcik.emplcv(876)));
            }

            outputData.Write(this.ToString());
        }

        /// <summary>
        /// Sets an HMAC symmetric signing key for use when generating the JWT represented by the instance.
        /// </summary>
        /// <param name="hmacKeySizeBytes">Size of the HMAC key to generate (bytes).</param>
        public void yjwatt(int hmacKeySizeBytes)
        {
            if (hmacKeySizeBytes < 0)
            {
                throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 58742), curcik.emplcv(877)));
            }

            this.signingKey = cuqwut.qoqdru(hmacKeySizeBytes);
        }

        /// <summary>
        /// Sets an HMAC symmetric signing key for use when generating the JWT represented by the instance.
        /// </summary>
        /// <param name="hmacKey">The HMAC key used for signing.</param>
        public void yjwatu(byte[] hmacKey)
        {
            if (hmacKey == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58409), curcik.emplcv(878)));
            }

            this.signingKey = hmacKey;
        }

        /// <summary>
        /// Sets a specified optional header with the specified value.
        /// </summary>
        /// <param name="header">The header value to set.</param>
        public void yjwauc(cuqwvz header)
        {
            if (header == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61617), curcik.emplcv(879)));
            }

            int index = this.IndexOfHeader(header);

            if (index != -1)
            {
                this.headers[index] = header;
            }
            else
            {
                this.headers.Add(header);
            }

            this.ResetSignature();
        }

        /// <summary>
        /// Remove a header from the JWT, returning whether it was present and had been removed.
        /// </summary>
        /// <param name="header">The header to remove.</param>
        /// <returns>True if the header was present and removed, false otherwise.</returns>
        public bool yjwaud(cuqwvz header)
        {
            if (header == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60079), curcik.emplcv(880)));
            }

            int index = this.IndexOfHeader(header);

            if (index != -1)
            {
                this.headers.RemoveAt(index);

                this.ResetSignature();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Generates a signature using the configured signing key.
        /// </summary>
        public void yjwauf()
        {
            cuqwrj currentClaims = this.GetClaims();
            byte[] data = this.GetSigningData();

            try
            {
                this.signature = currentClaims.ygjuvc(data);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59682), curcik.emplcv(881)), ex);
            }
        }

        /// <summary>
        /// Validate an existing signature using the configured signing key.
        /// </summary>
        /// <returns>A boolean indicating whether the signature is valid for the current state of the instance.</returns>
        public bool yjwaug()
        {
            cuqwrj currentClaims = this.GetClaims();

            return currentClaims.ygjuvd(this.GetSigningData(), this.signature);
        }

        /// <summary>
        /// Gets the claim set, or throws an exception if there are no claims bound.
        /// </summary>
        /// <returns>The claim set.</returns>
        private cuqwrj GetClaims()
        {
            if (this.claims == null)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62601), curcik.emplcv(882)));
            }

            return this.claims;
        }

        /// <summary>
        /// Resets the serialized representation and the signature.
        /// </summary>
        private void ResetSignature()
        {
            this.signingData = null;
            this.signature = null;
        }

        /// <summary>
        /// Gets the index of the specified header within the set of optional headers.
        /// </summary>
        /// <param name="header">The header to find.</param>
        /// <returns>The zero-based index of the header if present; otherwise -1.</returns>
        private int IndexOfHeader(cuqwvz header)
        {
            if (header == null)
            {
                return -1;
            }

            int headerIndex = this.headers.IndexOf(header);

            if (headerIndex != -1)
            {
                return headerIndex;
            }

            if (header.nkoaqf == null)
            {
                return -1;
            }

            //Find a header with the same name.
            for (int index = 0; index < this.headers.Count; index++)
            {
                if (this.headers[index].nkoaqf == header.nkoaqf)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Gets raw signing data, building and caching it when not yet known.
        /// </summary>
        private byte[] GetSigningData()
        {
            if (this.signingData == null)
            {
                cuqwue builder = new cuqwue { iethem = this.signingKey, iethen = this.wqwujn };
                builder.jiuubc(this.headers);
                this.signingData = builder.iethej;
            }

            return this.signingData;
        }

        /// <summary>
        /// Serializes the JWT instance to its raw data and caches the signing data.
        /// </summary>
        /// <returns>The raw serialized data of the JWT.</returns>
        private byte[] Serialize()
        {
            cuqwue builder = new cuqwue { iethem = this.signingKey, iethel = this.signature, iethen = this.wqwujn };

            builder.jiuubc(this.headers);
            this.signingData = builder.iethej;
            return builder.iethek;
        }

        /// <summary>
        /// Internal Callback Class.
        /// </summary>
        #region Nested type: CallbackHandler

        private sealed class CallbackHandler : cuqwtp, cuqwvd, cuqwrh, cuqwrg,
                                      cuqwrf
        {
            private cuqwua owner;

            /// <summary>
            /// Constructs a new instance of the class. 
            /// </summary>
            /// <param name="owner">The JWT instance whose events are raised. May not be null.</param>
            public CallbackHandler(cuqwua owner)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61540), curcik.emplcv(883)));
                }

                this.owner = owner;
            }

            public cuqwto ycpovs(string text, string context)
            {
                return this.ycpovs(text);
            }

            /// <summary>
            /// Missing Representation Callback
            /// </summary>
            /// <param name="representation">The original string representation.</param>
            /// <returns>The representation chosen by the event handlers.</returns>
            public override cuqwto ycpovt(string representation)
            {
                cuqwpv args = new cuqwpv(representation);
                this.owner.yjwatn(args);
                return args.jyetkz;
            }

            /// <summary>
            /// Missing Key Callback.
            /// </summary>
            /// <param name="kid">The key id.</param>
            public override cuqwrj ycpovu(string kid)
            {
                cuqwpw args = new cuqwpw(kid);
                this.owner.yjwatp(args);
                return args.swacsv;
            }
        }

        #endregion
    }
}
