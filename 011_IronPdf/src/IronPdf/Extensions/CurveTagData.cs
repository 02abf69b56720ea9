/*
 * Keeps a float array under kind code ofoxdg.ryfcoj(2180) and reads the array's length as the
 * curve's form: no entries means an identity response, and one entry means a gamma value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class CurveTagData : ofouzg, IEquatable<CurveTagData>
    {
        readonly float[] curveData;
        /// <summary>
        /// The parameterless and signature-only constructors both start from an empty array, so
        /// they describe an identity response.
        /// </summary>
        public CurveTagData() : this(Array.Empty<float>(), 0)
        {
            
        }

        public CurveTagData(float[] data) : this(data, 0)
        {
            
        }

        public CurveTagData(uint tagSignature) : this(Array.Empty<float>(), tagSignature)
        {
        }

        public CurveTagData(float[] data, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2180), tagSignature)
        {
            float[] input = data;
            // A null array is replaced by an empty one, so CurveData is never null and the length
            // checks below never dereference null.
            if (data == null)
            {
                input = Array.Empty<float>();
            }

            curveData = input;
        }

        public float[] CurveData
        {
            get { return curveData; }
        }

        public float Gamma
        {
            get
            {
                // With data {2.2f}, IsGamma is true and Gamma is 2.2. With {0f, 0.5f, 1f}, the
                // array has neither form, so Gamma returns ofoxdg.aycs(12) instead of an element.
                if (IsGamma == false) return ofoxdg.aycs(12);

                return CurveData[0];
            }
        }

        public bool IsIdentityResponse
        {
            get { return CurveData.Length == 0; }
        }

        public bool IsGamma
        {
            get { return CurveData.Length == 1; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is CurveTagData curve && Equals(curve);
        }

        public override bool Equals(object obj)
        {
            return obj is CurveTagData curve && Equals(curve);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, float[]>(jjilxg, CurveData);
        }
    }
}
