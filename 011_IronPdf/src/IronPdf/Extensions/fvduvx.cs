/*
 * Holds a non-null key and lazily builds one cached transformer for it. The transformer turns text
 * into UTF-8 bytes, passes them through fvdurn.kqcvex, then through the fvduxm cipher with a value
 * from an fvduxi hash of the key, and finally through the fvduxe encoder. The other interface
 * method, ycbykb, always throws.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
    sealed class fvduvx : fvduvv, fvduvw
    {
        string key;

        fvduvt transformer;

        public fvduvx(string key)
        {
            // Rejecting null here lets the transformer rely on key being set, though it may still
            // be empty.
            if (key == null)
            {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(88561), fvedlp.igfdbs(1708)));
            }

            this.key = key;
        }

        public fvduvt ptiyie()
        {
            // Created on first call and cached, so every later call returns the same instance.
            if (transformer == null)
            {
                transformer = new fvduvx.KeyedTransformer(key);
            }

            return transformer;
        }

        public fvduvu ycbykb()
        {
            throw new System.NotSupportedException(fvdvhf.lgbvvv(fvedlo.igfdbp(88537), fvedlp.igfdbs(1709)));
        }

        sealed class KeyedTransformer : fvduvt
        {
            string key;

            public KeyedTransformer(string key)
            {
                this.key = key;
            }

            public string xplogb(string text)
            {
                // Null or empty input short-circuits to an empty string without touching the key.
                if (string.IsNullOrEmpty(text))
                {
                    return string.Empty;
                }

                // An empty key makes the transform a pass-through that returns the text unchanged.
                if (string.IsNullOrEmpty(key))
                {
                    return text;
                }

                byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(text);
                fvduxe encoder = new fvduxe();
                fvduxm cipher = new fvduxm();
                fvduxi keyHash = new fvduxi(0);
                keyHash.hwvonq(System.Text.Encoding.UTF8.GetBytes(key), 0, key.Length);
                byte[] prepared = fvdurn.kqcvex(textBytes);
                byte[] result = cipher.syefdx(prepared, keyHash.xnufyt);
                return encoder.uovwsa(result);
            }
        }
    }
}
