/*
 * Collects settings through chained calls and then produces a signed lmbsed. Byte arrays and other
 * values go straight into one lmbsyh generator, while entries and certificates are held in lists
 * until Build runs. Build takes a signer from its source and loads the content and any entries
 * into the generator. It then generates an lmbsyg, signs the encoding of that data together with
 * the chosen lmbsyc, and wraps data, algorithm, signature and any certificates into the result.
 * WithAlgorithm is the only place signatureAlgorithm is set, and both Sign and Assemble use it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class PfxBuilder
    {
        private lmbsyh dataGenerator;
        private lmbsyc signatureAlgorithm;
        private IList entries = lmbqsq.aucd();
        private IList certificates = lmbqsq.aucd();

        public PfxBuilder(lmbsmz primary, lmbsmz secondary) : this(lmbsyg.pissit, primary, secondary)
        {
        }

        /// <summary>
        /// One generator is created per builder, and every Build call on this builder reuses it
        /// along with the values already set on it.
        /// </summary>
        public PfxBuilder(int version, lmbsmz primary, lmbsmz secondary) => dataGenerator = new lmbsyh(version, primary, secondary);

        public PfxBuilder SetFirstBytes(byte[] value)
        {
            dataGenerator.efhyjq(value);
            return this;
        }

        public PfxBuilder With(lmbsyf value)
        {
            dataGenerator.efhyjt(value);
            return this;
        }

        public PfxBuilder AddEntry(lmbsxy entry)
        {
            entries.Add(entry);
            return this;
        }

        public PfxBuilder With(lmbska value)
        {
            dataGenerator.efhyjm(value);
            return this;
        }

        public PfxBuilder SetSecondBytes(byte[] value)
        {
            dataGenerator.efhyjp(value);
            return this;
        }

        public PfxBuilder SetThirdBytes(byte[] value)
        {
            dataGenerator.efhyjs(value);
            return this;
        }

        public PfxBuilder SetFourthBytes(byte[] value)
        {
            dataGenerator.efhyjo(value);
            return this;
        }

        public PfxBuilder SetFifthBytes(byte[] value)
        {
            dataGenerator.efhyjr(value);
            return this;
        }

        public PfxBuilder WithAlgorithm(lmbsyc algorithm)
        {
            signatureAlgorithm = algorithm;
            return this;
        }

        public PfxBuilder AddCertificate(lmbqrh certificate)
        {
            certificates.Add(certificate);
            return this;
        }

        public lmbsed Build(lmbrgq source)
        {
            lmbrgt signer = source.ytujgd();

            // A source whose ryrlyf is not an lmbsmc is rejected with ArgumentException before any
            // content reaches the generator. The lmbrgn overload below casts without this check,
            // so a mismatch there throws InvalidCastException instead.
            if (!(source.ryrlyf is lmbsmc))
                throw new ArgumentException(lmbyha.ykscjw(180099));

            SetContent((lmbsmc)source.ryrlyf);

            lmbsyg data = dataGenerator.efhyjv();
            lmbsju signature = new lmbsju(Sign(signer, data, signatureAlgorithm));
            return Assemble(data, signature);
        }

        public lmbsed Build(lmbrgn source)
        {
            lmbrgt signer = source.aqpiap();

            SetContent((lmbsmc)source.rhghpp);

            lmbsyg data = dataGenerator.efhyjv();
            lmbsju signature = new lmbsju(Sign(signer, data, signatureAlgorithm));
            return Assemble(data, signature);
        }

        private void SetContent(lmbsmc content)
        {
            dataGenerator.efhyjn(content);

            // With no entries, efhyju is not called at all. The list is never cleared, so a later
            // Build passes the same entries again.
            if (entries.Count <= 0)
                return;

            lmbsxy[] entryArray = new lmbsxy[entries.Count];

            for (int index = 0; index < entryArray.Length; index++)
                entryArray[index] = (lmbsxy)entries[index];

            dataGenerator.efhyju(entryArray);
        }

        private lmbsed Assemble(lmbsyg data, lmbsju signature)
        {
            // Certificates keep the order of their AddCertificate calls. With none, the
            // constructor without a certificate array is used.
            if (certificates.Count > 0)
            {
                lmbsxs[] certificateArray = new lmbsxs[certificates.Count];

                for (int index = 0; index < certificateArray.Length; index++)
                {
                    // Each certificate's bytes from xuofmn are parsed by lmbsio.gsjdlz and then
                    // converted by lmbsxs.njixau.
                    byte[] encoded = ((lmbqrh)certificates[index]).xuofmn();
                    certificateArray[index] = lmbsxs.njixau(lmbsio.gsjdlz(encoded));
                }

                return new lmbsed(new lmbsyi(data, signatureAlgorithm, signature, certificateArray));
            }

            return new lmbsed(new lmbsyi(data, signatureAlgorithm, signature));
        }

        private byte[] Sign(lmbrgt signer, lmbsyg data, lmbsyc algorithm)
        {
            // The signed bytes encode a two-element vector, with data first and algorithm second.
            // They are written in full to the signer's lipomx stream before nvktat is asked for
            // the result.
            lmbsik vector = new lmbsik(Array.Empty<lmbsij>());
            vector.Add(new lmbsij[] { data });
            vector.Add(new lmbsij[] { algorithm });

            byte[] encoded = new lmbskn(vector).bjfqep();
            signer.lipomx.Write(encoded, 0, encoded.Length);

            // The result can take one of three forms. A byte[] is returned as is, lmbrsz and
            // lmbrfw are unwrapped through lypylu, and any other type throws
            // InvalidOperationException.
            object result = signer.nvktat();

            if (result is lmbrsz)
                return ((lmbrsz)result).lypylu();

            if (result is lmbrfw)
                return ((lmbrfw)result).lypylu();

            if (result is byte[])
                return (byte[])result;

            throw new InvalidOperationException(lmbyha.ykscjw(180215));
        }
    }
}
