/*
 * Wraps a parsed request structure (vswnwu) and answers queries about its certificate template,
 * controls and proof-of-possession field, caching the controls collection at construction.
 * Controls are found by type through a linear scan, and GetControl turns a match into one of three
 * wrapper types chosen by which vswnwz value its type equals. Signing-key proof checking decodes
 * the proof content as vswnxi and builds a verifier from the supplied provider. It then feeds that
 * verifier either the encoded signing-key structure or the encoded request body, and checks the
 * stored signature bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CertRequestMessage
    {
        public static readonly int ProofTypeRaVerified;
        public static readonly int ProofTypeSigningKey;
        public static readonly int ProofTypeKeyEncipherment;
        public static readonly int ProofTypeKeyAgreement;
        private readonly vswnwu message;
        /// <summary>
        /// May be null when the request carries no controls; HasControls and FindControl both rely
        /// on that.
        /// </summary>
        private readonly vswnwy controls;

        private static vswnwu Parse(byte[] encoded)
        {
            return vswnwu.bcmhvc(encoded);
        }

        /// <summary>
        /// Parses the bytes, then delegates so both constructors cache the controls the same way.
        /// </summary>
        public CertRequestMessage(byte[] encoded)
          : this(vswnwu.bcmhvc(encoded))
        {
        }

        public CertRequestMessage(vswnwu request)
        {
            this.message = request;
            this.controls = request.ltjgsw.njkrhs;
        }

        public vswnwu ToAsn1Structure()
        {
            return this.message;
        }

        public vswnww GetCertTemplate()
        {
            return this.message.ltjgsw.njkrhr;
        }

        public bool HasControls
        {
            get
            {
                return this.controls != null;
            }
        }

        public bool HasControl(vswnmh type)
        {
            return this.FindControl(type) != null;
        }

        /// <summary>
        /// Returns null both when no control of this type exists and when its type matches none of
        /// the three handled kinds.
        /// </summary>
        public vswncx GetControl(vswnmh type)
        {
            vswnwr control = this.FindControl(type);
            if (control != null)
            {
                if (control.tmdgmn.Equals(vswnwz.hutidc))
                    return new vswnda(vswnxe.yljbwm(control.lxaglv));
                if (control.tmdgmn.Equals(vswnwz.huticz))
                    return new vswndh(vswnmx.ffhote(control.lxaglv));
                if (control.tmdgmn.Equals(vswnwz.hutida))
                    return new vswncr(vswnmx.ffhote(control.lxaglv));
            }
            return null;
        }

        /// <summary>
        /// Returns the first entry whose type equals the argument, so later duplicates are ignored;
        /// returns null when there are no controls or no match.
        /// </summary>
        public vswnwr FindControl(vswnmh type)
        {
            if (this.controls == null)
                return null;

            vswnwr found = null;
            vswnwr[] entries = this.controls.vgdjxx();
            for (int index = vswqqf.ymnhmm(0); index < entries.Length; index += vswqqf.ymnhmm(1))
            {
                if (entries[index].tmdgmn.Equals(type))
                {
                    found = entries[index];
                    break;
                }
            }
            return found;
        }

        public bool HasProofOfPossession
        {
            get
            {
                return this.message.ltjgsx != null;
            }
        }

        /// <summary>
        /// Check HasProofOfPossession first: reading tmdgmn on a missing proof throws
        /// NullReferenceException.
        /// </summary>
        public int ProofOfPossessionType
        {
            get
            {
                return this.message.ltjgsx.tmdgmn;
            }
        }

        public bool HasSigningKeyProofWithMac
        {
            get
            {
                vswnxk proof = this.message.ltjgsx;
                if (proof.tmdgmn == ProofTypeSigningKey)
                    return vswnxi.nsgkyd(proof.tmdgmo).doncjf.duogjg != null;
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException unless the proof type equals ProofTypeSigningKey, and
        /// also when doncjf and its duogjg are both set; otherwise the result comes from
        /// VerifySignature.
        /// </summary>
        public bool IsValidSigningKeyProof(vswmiw verifierProvider)
        {
            vswnxk proof = this.message.ltjgsx;
            if (proof.tmdgmn == ProofTypeSigningKey)
            {
                vswnxi signingKey = vswnxi.nsgkyd(proof.tmdgmo);
                if (signingKey.doncjf != null && signingKey.doncjf.duogjg != null)
                    throw new InvalidOperationException("This certificate has no entries in the certificate block.");
                return this.VerifySignature(verifierProvider, signingKey);
            }
            throw new InvalidOperationException("The proof of possession is not of the expected type.");
        }

        /// <summary>
        /// Any exception from the provider is rethrown as vswncu, keeping the original as the inner
        /// exception.
        /// </summary>
        private bool VerifySignature(vswmiw verifierProvider, vswnxi signingKey)
        {
            vswmis verifier;
            try
            {
                verifier = verifierProvider.qlgnak(signingKey.doncjg).uupxwb();
            }
            catch (Exception ex)
            {
                throw new vswncu("unable to process signature: " + ex.Message, ex);
            }
            // When doncjf is present, the signature is checked over the encoded signing-key
            // structure; otherwise it is checked over the encoded request body ltjgsw.
            if (signingKey.doncjf != null)
            {
                byte[] input = signingKey.rdiasp();
                verifier.ueuvte.Write(input, vswqqf.ymnhmm(0), input.Length);
            }
            else
            {
                byte[] request = this.message.ltjgsw.rdiasp();
                verifier.ueuvte.Write(request, vswqqf.ymnhmm(0), request.Length);
            }
            // The verifier's result is cast to vswmva and compared against the signature bytes
            // held in doncjh.
            return ((vswmva)verifier.ygqfci()).yfdwkv(signingKey.doncjh.qahrxi());
        }

        public byte[] GetEncoded()
        {
            return this.message.rdiasn();
        }

        static CertRequestMessage()
        {
            // Fills the proof-type constants that ProofOfPossessionType values are compared
            // against.
            ProofTypeRaVerified = vswqqf.ymnhmm(0);
            ProofTypeSigningKey = vswqqf.ymnhmm(1);
            ProofTypeKeyEncipherment = vswqqf.ymnhmm(6);
            ProofTypeKeyAgreement = vswqqf.ymnhmm(7);
        }
    }
}
