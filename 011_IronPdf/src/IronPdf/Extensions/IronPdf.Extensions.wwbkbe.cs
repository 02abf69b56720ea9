/*
 * Turns a stream of tokens and characters into key-to-value entries for an owning wwbkas. Tokens
 * arriving through yvfvmu(wwbkbm) fill the key, order, fallback and other fields or switch the
 * state, and yvfvms(int) appends characters to the buffer chosen by that state. When yvfvmt() ends
 * a run in the main state, Commit trims the collected text. If the owner's avff() allows it,
 * Commit registers the pair with the owner's registry. If avfd() allows it, Commit resolves the
 * text to a wwbjxb, stores it in the entries table, and then clears every field for the next run.
 */
using IronPdf.Extensions;
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class wwbkbe : wwbkbb
    {
        private const string DefaultDigit = "0";
        private const int FallbackState = 1;
        private const int FourthState = 4;
        private const int FifthState = 5;
        private const int SecondState = 2;
        private const int MainState = 0;
        private const int ThirdState = 3;
        private int number;
        /// <summary>
        /// Maps keyValue to the wwbjxb that Commit resolved; a repeated key overwrites the earlier
        /// entry, and each Initialize replaces the table with an empty one.
        /// </summary>
        private Hashtable entries;
        private int secondNumber;
        private wwbkar registry;
        /// <summary>
        /// Chooses which buffer yvfvms(int) appends to; tokens in yvfvmu change it, and yvfvmy and
        /// yvfvmt set it back.
        /// </summary>
        private int state;
        private string orderValue = string.Empty;
        private string firstValue = string.Empty;
        private string fallbackValue = string.Empty;
        private string kindValue = string.Empty;
        private string mainValue = string.Empty;
        private string keyValue = string.Empty;
        private string thirdValue = string.Empty;
        private string typeValue = string.Empty;
        private string nameValue = string.Empty;

        /// <summary>
        /// Does not call Initialize, so entries and registry stay null until yvfvmx(owner) is given
        /// an owner; yvfvms(string) or a commit before that would dereference null.
        /// </summary>
        public wwbkbe()
            : base(null)
        {
        }

        public wwbkbe(wwbkas owner)
            : base(owner)
        {
            orderValue = string.Empty;
            firstValue = string.Empty;
            fallbackValue = string.Empty;
            kindValue = string.Empty;
            mainValue = string.Empty;
            keyValue = string.Empty;
            thirdValue = string.Empty;
            typeValue = string.Empty;
            nameValue = string.Empty;
            Initialize(wwbpct.dulxbi(1) != 0);
        }

        /// <summary>
        /// Tries the full name first, then cuts it at the last separator and retries. A name of the
        /// form A·B·C (with · as the separator) is tried as A·B·C, then A·B, then A, stopping at
        /// the first result whose miqlnc is non-null.
        /// </summary>
        private wwbjxb ResolveType(string typeName)
        {
            wwbjxb result = null;
            int separatorIndex = -1;
            do
            {
                result = wwbjxc.avcl(typeName);
                if (result.miqlnc != null)
                {
                    return result;
                }
                separatorIndex = typeName.LastIndexOf(wwbpcs.dulxbi(299867), (StringComparison)wwbpct.dulxbi(13));
                if (separatorIndex > wwbpct.dulxbi(0))
                {
                    typeName = typeName.Substring(wwbpct.dulxbi(0), separatorIndex);
                }
            }
            while (separatorIndex > wwbpct.dulxbi(0));
            // When no prefix resolves, this returns the last failed lookup rather than null, so
            // callers test miqlnc instead of the result itself.
            return result;
        }

        private void ClearCache()
        {
            wwbjxc.ayegxi();
        }

        /// <summary>
        /// Rebuilds the entries table and refetches the registry from the owner, then clears the
        /// working fields; the registry keeps its old value when there is no owner.
        /// </summary>
        private void Initialize(bool clearCache)
        {
            entries = new Hashtable();
            if (nmwnme != null)
            {
                registry = nmwnme.avex();
            }
            yvfvmy();
            if (clearCache)
            {
                ClearCache();
            }
        }

        /// <summary>
        /// Callers reach this only from yvfvmt while the state selects the main buffer. It needs an
        /// owner, because nmwnme is dereferenced without a check once both values are present.
        /// </summary>
        private void Commit()
        {
            mainValue = mainValue.Trim();

            // An entry needs both a value and a key; if either is empty, the run is discarded and
            // the fields are reset.
            if (mainValue.Length == 0)
            {
                yvfvmy();
                return;
            }

            if (keyValue.Length == 0)
            {
                yvfvmy();
                return;
            }

            // Keeps only the text before the first separator occurrence; if the separator is at
            // the start, mainValue becomes empty here.
            if (mainValue.Length > wwbpct.dulxbi(0)
                && mainValue.IndexOf(wwbpcs.dulxbi(299861), (StringComparison)wwbpct.dulxbi(13)) >= wwbpct.dulxbi(0))
            {
                mainValue = mainValue.Substring(wwbpct.dulxbi(0), mainValue.IndexOf(wwbpcs.dulxbi(299861), (StringComparison)wwbpct.dulxbi(13)));
            }
            if (nmwnme.avff())
            {
                // An empty order falls back to a fixed default string before parsing. The registry
                // is tried with mainValue first and, only if that call returns false and a
                // fallback was collected, with fallbackValue under the same key and order.
                // int.Parse throws on a non-numeric order.
                if (!registry.mdcmgd(keyValue, mainValue, int.Parse((orderValue == string.Empty) ? wwbpcs.dulxbi(299863) : orderValue))
                    && fallbackValue.Length > wwbpct.dulxbi(0))
                {
                    registry.mdcmgd(keyValue, fallbackValue, int.Parse((orderValue == string.Empty) ? wwbpcs.dulxbi(299863) : orderValue));
                }
            }
            if (nmwnme.avfd())
            {
                string text = mainValue;
                wwbjxb resolved = ResolveType(text);
                // The fallback name is used only when the main name resolves to nothing and a
                // fallback was collected.
                if (resolved.miqlnc == null && fallbackValue.Length > wwbpct.dulxbi(0))
                {
                    resolved = ResolveType(fallbackValue);
                }
                if (resolved.miqlnc == null)
                {
                    // Each candidate name is tested for containing the collected text, and the
                    // first candidate that contains it wins. An empty text is found at index 0 of
                    // the first candidate, so that candidate is chosen.
                    if (wwbpcs.dulxbi(299857).IndexOf(text, (StringComparison)wwbpct.dulxbi(26)) > -1)
                    {
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299857));
                    }
                    else if (wwbpcs.dulxbi(299817).IndexOf(text, (StringComparison)wwbpct.dulxbi(26)) > -1)
                    {
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299817));
                    }
                    else if (wwbpcs.dulxbi(299811).IndexOf(text, (StringComparison)wwbpct.dulxbi(26)) > -1)
                    {
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299811));
                    }
                    else if (wwbpcs.dulxbi(299833).IndexOf(text, (StringComparison)wwbpct.dulxbi(26)) > -1)
                    {
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299833));
                    }
                    else if (wwbpcs.dulxbi(299830).IndexOf(text, (StringComparison)wwbpct.dulxbi(26)) > -1)
                    {
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299830));
                    }
                    else
                    {
                        // No candidate contains the text, so this resolves the same name as the
                        // second candidate, meaning an entry is always stored.
                        resolved = wwbjxc.avcl(wwbpcs.dulxbi(299817));
                    }
                }
                // The result is stored even when it came from the candidate chain rather than from
                // the collected text.
                entries[keyValue] = resolved;
            }
            // The reset also sets the state back, so the next characters start a fresh run.
            yvfvmy();
        }

        public override bool yvfvmr()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Hashtable returns null for a key it lacks, so an unknown key yields null rather than an
        /// exception.
        /// </summary>
        public wwbjxb yvfvms(string key)
        {
            return (wwbjxb)entries[key];
        }

        /// <summary>
        /// The int is cast to char, which keeps only its low 16 bits. States without a case of
        /// their own, such as 2 and 4, accept the character without storing it.
        /// </summary>
        public override bool yvfvms(int character)
        {
            switch (state)
            {
                case 0:
                    mainValue += ((char)character).ToString();
                    goto default;
                case 1:
                    fallbackValue += ((char)character).ToString();
                    goto default;
                case 3:
                    thirdValue += ((char)character).ToString();
                    goto default;
                case 5:
                default:
                    return wwbpct.dulxbi(1) != 0;
            }
        }

        /// <summary>
        /// The commit runs before the state is reset, so a run that ended in the fallback or third
        /// buffer is not committed.
        /// </summary>
        public override bool yvfvmt()
        {
            if (state == 0)
            {
                Commit();
            }
            state = wwbpct.dulxbi(0);
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Every if runs on its own rather than as an else-if chain, so each block whose name
        /// matches takes effect. The token is then kept in nmwnmc whatever matched.
        /// </summary>
        public override bool yvfvmu(wwbkbm token)
        {
            bool result = wwbpct.dulxbi(1) != 0;
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299781)))
            {
                yvfvmx(token.wgclte);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299783)))
            {
                avft(token.wgclte);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299806)))
            {
                yvfvmv(wwbpcs.dulxbi(299797));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299795)))
            {
                yvfvmv(wwbpcs.dulxbi(299797));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300008)))
            {
                yvfvmv(wwbpcs.dulxbi(300001));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300031)))
            {
                yvfvmv(wwbpcs.dulxbi(300023));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299980)))
            {
                yvfvmv(wwbpcs.dulxbi(299972));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299997)))
            {
                yvfvmv(wwbpcs.dulxbi(299994));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299984)))
            {
                yvfvmv(wwbpcs.dulxbi(299950));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299941)))
            {
                yvfvmv(wwbpcs.dulxbi(299939));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299966)))
            {
                yvfvmy(token.wgclte);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299957)))
            {
                avfr(token.wgclte);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299955)))
            {
                yvfvmz(wwbpcs.dulxbi(299955));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299914)))
            {
                yvfvmz(wwbpcs.dulxbi(299914));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299933)))
            {
                yvfvmz(wwbpcs.dulxbi(299933));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(299924)))
            {
                yvfvmz(wwbpcs.dulxbi(299924));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300143)))
            {
                yvfvmz(wwbpcs.dulxbi(300143));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300134)))
            {
                yvfvmz(wwbpcs.dulxbi(300134));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300153)))
            {
                yvfvmz(wwbpcs.dulxbi(300153));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300144)))
            {
                yvfvmz(wwbpcs.dulxbi(300144));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300107)))
            {
                state = wwbpct.dulxbi(3);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300096)))
            {
                state = wwbpct.dulxbi(2);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300126)))
            {
                state = wwbpct.dulxbi(1);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300117)))
            {
                state = wwbpct.dulxbi(13);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300077)))
            {
                yvfvna(wwbpcs.dulxbi(300077));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300075)))
            {
                yvfvna(wwbpcs.dulxbi(300075));
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300117)))
            {
                state = wwbpct.dulxbi(26);
                result = wwbpct.dulxbi(1) != 0;
            }
            if (token.wgclsy.Equals(wwbpcs.dulxbi(300092)))
            {
                yvfvmt(token.wgclte);
                result = wwbpct.dulxbi(1) != 0;
            }

            nmwnmc = token;
            return result;
        }

        public override bool yvfvmv()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmw()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// int.Parse throws FormatException on non-numeric text and OverflowException outside the
        /// int range.
        /// </summary>
        public void avfr(string value)
        {
            number = int.Parse(value);
        }

        /// <summary>
        /// An empty order is replaced by a fixed default string, so Commit later parses that
        /// instead of an empty string.
        /// </summary>
        public void avft(string value)
        {
            if (value.Length == 0)
            {
                value = wwbpcs.dulxbi(300088);
            }

            orderValue = value;
        }

        public void yvfvmt(string value)
        {
            firstValue = value;
        }

        public void yvfvmu(string value)
        {
            fallbackValue = value;
        }

        public void yvfvmv(string value)
        {
            kindValue = value;
        }

        public void yvfvmw(string value)
        {
            mainValue = value;
        }

        public void yvfvmx(string value)
        {
            keyValue = value;
        }

        /// <summary>
        /// A repeated call with an equal owner returns early, so entries collected so far are kept;
        /// a different owner triggers Initialize, which empties the table.
        /// </summary>
        public override void yvfvmx(wwbkas owner)
        {
            if (nmwnme != null && nmwnme.Equals(owner))
            {
                return;
            }
            nmwnme = owner;
            Initialize(wwbpct.dulxbi(1) != 0);
        }

        /// <summary>
        /// int.Parse throws on non-numeric or out-of-range text, like avfr.
        /// </summary>
        public void yvfvmy(string value)
        {
            secondNumber = int.Parse(value);
        }

        public void yvfvmz(string value)
        {
            typeValue = value;
        }

        /// <summary>
        /// Resets all the per-run fields and the numbers, but leaves entries, registry and the
        /// owner untouched.
        /// </summary>
        public override void yvfvmy()
        {
            typeValue = string.Empty;
            mainValue = string.Empty;
            thirdValue = string.Empty;
            keyValue = string.Empty;
            kindValue = string.Empty;
            state = wwbpct.dulxbi(0);
            number = wwbpct.dulxbi(0);
            firstValue = string.Empty;
            secondNumber = wwbpct.dulxbi(0);
            orderValue = string.Empty;
            nameValue = string.Empty;
            fallbackValue = string.Empty;
        }

        public void yvfvna(string value)
        {
            nameValue = value;
        }
    }
}
