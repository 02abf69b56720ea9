/*
 * Holds the settings of one license (identifier, holder, optional expiry date, bounds, restriction
 * and match value) and two key strings, and either turns them into a key string or checks a key
 * string against them. Generate copies the settings into an esypwc, attaches each constraint only
 * when its inputs are set, hands the license to an esypwd built from the two keys, and reads back
 * text in a form chosen by KeyKind. Validate builds the same kind of esypwd from the same two keys
 * and returns its verdict on the given key. Both methods read FirstKey and SecondKey, so LoadKeys
 * or the setters must fill them first.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class LicenseKeyBuilder
    {
        private string firstKey;
        private string secondKey;
        private int identifier;
        private DateTime? expirationDate;
        private int? minimumLimit;
        private int? maximumLimit;
        private string restriction;
        private string matchValue;
        private string holder;
        private esypvz keyKind;

        public esypvz KeyKind
        {
            get => keyKind;
            set => keyKind = value;
        }

        public string FirstKey
        {
            get => firstKey;
            set => firstKey = value;
        }

        public string SecondKey
        {
            get => secondKey;
            set => secondKey = value;
        }

        public int Identifier
        {
            get => identifier;
            set => identifier = value;
        }

        public string Holder
        {
            get => holder;
            set => holder = value;
        }

        public DateTime? ExpirationDate
        {
            get => expirationDate;
            // Only the date part is kept, so a value at 14:30 on a given day is stored as midnight
            // of that day, and null stays null.
            set => expirationDate = value != null ? value.Value.Date : null;
        }

        public int? MinimumLimit
        {
            get => minimumLimit;
            set => minimumLimit = value;
        }

        public int? MaximumLimit
        {
            get => maximumLimit;
            set => maximumLimit = value;
        }

        public string Restriction
        {
            get => restriction;
            set => restriction = value;
        }

        public string MatchValue
        {
            get => matchValue;
            set => matchValue = value;
        }

        public string Generate(int maxLength = -1)
        {
            // The keys go in second first, and Validate uses the same order; changing the order in
            // only one of the two methods would give them different inputs.
            var keyPair = esypry.meqlig(SecondKey, FirstKey);

            var generator = new esypwd(keyPair);
            // Identifier is stored as its decimal text, so 42 becomes "42".
            var license = new esypwc
            {
                qyrcug = Identifier.ToString(),
                qyrcuh = Holder,
            };

            if (ExpirationDate != null)
            {
                license.qyrcuj = ExpirationDate;
            }

            var limit = new LimitConstraint();

            if (MinimumLimit != null)
            {
                limit.MinimumValue = MinimumLimit;
            }

            if (MaximumLimit != null)
            {
                limit.MaximumValue = MaximumLimit;
            }

            // The limit is attached only if at least one bound is set, so a license with neither
            // bound carries no LimitConstraint. Reading the bounds here goes through the
            // LimitConstraint getters.
            if (limit.MinimumValue != null || limit.MaximumValue != null)
            {
                license.qyrcur.Add(limit);
            }

            // Null and empty strings both count as absent, so no esypvu is added for them.
            if (!string.IsNullOrEmpty(Restriction))
            {
                var restrictionConstraint = new esypvu
                {
                    fxspjq = Restriction,
                };
                license.qyrcur.Add(restrictionConstraint);
            }

            if (!string.IsNullOrEmpty(MatchValue))
            {
                var matchConstraint = new ValueMatchConstraint
                {
                    MatchValue = MatchValue,
                };
                license.qyrcur.Add(matchConstraint);
            }

            // Every field and constraint is set before the license is handed to vrvejv, and vrvejy
            // runs before iurrql on the same generator.
            generator.vrvejv(license);
            generator.vrvejy();
            // A KeyKind of ptvqsp selects one output form, and every other KeyKind value selects
            // octybu.
            var responseText = generator.iurrql(KeyKind == esypvz.ptvqsp ? KG9y2qEYArUqdFepOf6VIvjBF4Jc6fhQovrm9XwP.qqwhqupGwfgEjs5qnrm1xLYmd3ut : KG9y2qEYArUqdFepOf6VIvjBF4Jc6fhQovrm9XwP.octybu);

            // Zero or a negative value, including the default of -1, returns the text unchanged; a
            // positive value such as 40 passes the text and 40 to esyptp.aigrku.
            if (maxLength > 0)
            {
                responseText = esyptp.aigrku(responseText, maxLength);
            }

            return responseText;
        }

        /// <summary>
        /// A null key throws before any key is read. Otherwise rgwpuq receives the key, and vrvejz
        /// supplies the returned result.
        /// </summary>
        public bool Validate(string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            var keyPair = esypry.meqlig(SecondKey, FirstKey);

            var validator = new esypwd(keyPair);
            validator.rgwpuq(key);
            return validator.vrvejz();
        }

        /// <summary>
        /// The store is built from source, which defaults to ifmarp. Both keys are copied out
        /// before meqlij is called on the store.
        /// </summary>
        public void LoadKeys(esyprx source = esyprx.ifmarp)
        {
            var keyStore = new esypry(source);

            FirstKey = keyStore.xmtwcu;

            SecondKey = keyStore.xmtwct;

            keyStore.meqlij();
        }
    }
}
