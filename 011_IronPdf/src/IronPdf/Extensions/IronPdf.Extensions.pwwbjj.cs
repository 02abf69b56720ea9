/*
 * Holds the settings for one certificate path validation run: trust anchors, a date, policy flags,
 * target selectors, certificate stores, path checkers and attribute-certificate rules. Most
 * collection setters check or filter their input and then store a fresh pwwbic or list built from
 * it. The collection getters return a new wrapper built from the field rather than the field
 * itself. Null input to most collection setters resets the field to an empty collection, while
 * SetTrustAnchors rejects null. The constructor runs SetTrustAnchors, so every instance passes the
 * same anchor checks, and Clone builds from the current anchors before calling lvxoav.
 */
namespace IronPdf.Extensions
{
    internal partial class CertPathParameters
    {
        /// <summary>
        /// The named values for ValidityModel; that property's setter accepts any int and does not
        /// check it against these.
        /// </summary>
        public const int PkixValidityModel = 0;
        public const int ChainValidityModel = 1;
        /// <summary>
        /// Written only through SetTrustAnchors, which skips null entries, so it holds no nulls.
        /// </summary>
        private pwwbid trustAnchors;
        private pwwbhw date;
        /// <summary>
        /// Holds the taldau() results of the checkers it was given, not the checker objects
        /// themselves.
        /// </summary>
        private System.Collections.IList certPathCheckers;
        private bool revocationEnabled;
        private pwwbid initialPolicies;
        private bool explicitPolicyRequired;
        private bool anyPolicyInhibited;
        private bool policyMappingInhibited;
        private bool policyQualifiersRejected;
        private pwwbfk targetCertConstraints;
        /// <summary>
        /// Each element is a pwwbfl, because SetStores checks every element and AddStore accepts
        /// only pwwbfl.
        /// </summary>
        private System.Collections.IList stores;
        private pwwbfk targetConstraints;
        private bool additionalLocationsEnabled;
        /// <summary>
        /// AddAdditionalStore skips null, so this list gains no null entries.
        /// </summary>
        private System.Collections.IList additionalStores;
        private pwwbid trustedAttrCertIssuers;
        private pwwbid necessaryAttrCertAttributes;
        private pwwbid prohibitedAttrCertAttributes;
        private pwwbid attrCertCheckers;
        /// <summary>
        /// Starts at the int default of 0, which matches PkixValidityModel.
        /// </summary>
        private int validityModel;
        private bool useDeltas;

        public CertPathParameters(pwwbid anchors)
        {
            // Each of these two flags starts true only when pwweyq.fcnweh(1) is nonzero. The other
            // bools start false, and date and both selector fields start null.
            revocationEnabled = pwweyq.fcnweh(1) != 0;
            policyQualifiersRejected = pwweyq.fcnweh(1) != 0;
            // Throws for null anchors or when anchors.rsahfd is true, so no instance is built
            // without passing those checks.
            SetTrustAnchors(anchors);
            initialPolicies = new pwwbic();
            certPathCheckers = pwwbgd.xgl();
            stores = pwwbgd.xgl();
            additionalStores = pwwbgd.xgl();
            trustedAttrCertIssuers = new pwwbic();
            necessaryAttrCertAttributes = new pwwbic();
            prohibitedAttrCertAttributes = new pwwbic();
            attrCertCheckers = new pwwbic();
        }

        public virtual bool IsRevocationEnabled
        {
            get
            {
                return revocationEnabled;
            }

            set
            {
                revocationEnabled = value;
            }
        }

        public virtual bool IsExplicitPolicyRequired
        {
            get
            {
                return explicitPolicyRequired;
            }

            set
            {
                explicitPolicyRequired = value;
            }
        }

        public virtual bool IsAnyPolicyInhibited
        {
            get
            {
                return anyPolicyInhibited;
            }

            set
            {
                anyPolicyInhibited = value;
            }
        }

        public virtual bool IsPolicyMappingInhibited
        {
            get
            {
                return policyMappingInhibited;
            }

            set
            {
                policyMappingInhibited = value;
            }
        }

        public virtual bool IsPolicyQualifiersRejected
        {
            get
            {
                return policyQualifiersRejected;
            }

            set
            {
                policyQualifiersRejected = value;
            }
        }

        /// <summary>
        /// Stored and returned as is, with no Clone; it is null until set.
        /// </summary>
        public virtual pwwbhw Date
        {
            get
            {
                return date;
            }

            set
            {
                date = value;
            }
        }

        /// <summary>
        /// Returns a new pwwbic built from the anchors on each call, never the field itself.
        /// </summary>
        public virtual pwwbid GetTrustAnchors()
        {
            return new pwwbic(trustAnchors);
        }

        public virtual void SetTrustAnchors(pwwbid anchors)
        {
            if (anchors == null)
            {
                throw new System.ArgumentNullException(pwweyr.bddbwd("", 60975));
            }

            if (anchors.rsahfd)
            {
                throw new System.ArgumentException(pwweyr.bddbwd("", 61685), pwweyr.bddbwd("", 60975));
            }

            // The field is replaced only after both checks pass, so either exception leaves the
            // previous anchors in place. Null entries are then skipped, and the foreach cast to
            // pwwbjo throws InvalidCastException for other types after the field has been reset.
            trustAnchors = new pwwbic();
            foreach (pwwbjo anchor in anchors)
            {
                if (anchor != null)
                {
                    trustAnchors.odtyht(anchor);
                }
            }
        }

        public virtual pwwbfp GetTargetCertConstraints()
        {
            if (targetCertConstraints == null)
            {
                return null;
            }

            // Uses an 'as' cast, so the result is null both when nothing is set and when the clone
            // is not a pwwbfp.
            return targetCertConstraints.Clone() as pwwbfp;
        }

        public virtual void SetTargetCertConstraints(pwwbfk selector)
        {
            if (selector == null)
            {
                targetCertConstraints = null;
                return;
            }

            // Stores the result of selector.Clone() rather than the caller's selector; null clears
            // the constraint.
            targetCertConstraints = (pwwbfk)selector.Clone();
        }

        public virtual pwwbid GetInitialPolicies()
        {
            pwwbid policies = initialPolicies;
            // A null field is replaced by an empty pwwbic, so the result is never null.
            if (initialPolicies == null)
            {
                policies = new pwwbic();
            }

            return new pwwbic(policies);
        }

        public virtual void SetInitialPolicies(pwwbid policies)
        {
            // Reset first, so null input leaves an empty set. Null entries are dropped, and the
            // string cast in the loop throws InvalidCastException for any other type.
            initialPolicies = new pwwbic();
            if (policies != null)
            {
                foreach (string policy in policies)
                {
                    if (policy != null)
                    {
                        initialPolicies.odtyht(policy);
                    }
                }
            }
        }

        public virtual void SetCertPathCheckers(System.Collections.IList checkers)
        {
            certPathCheckers = pwwbgd.xgl();
            if (checkers != null)
            {
                foreach (pwwbjd checker in checkers)
                {
                    // Each element is cast to pwwbjd and its taldau() result is stored. A null
                    // element fails at the taldau call, while AddCertPathChecker ignores null.
                    certPathCheckers.Add(checker.taldau());
                }
            }
        }

        public virtual System.Collections.IList GetCertPathCheckers()
        {
            // The caller gets a new list holding taldau() of each stored entry, not the internal
            // list.
            System.Collections.IList checkers = pwwbgd.xgl();
            foreach (pwwbjd checker in certPathCheckers)
            {
                checkers.Add(checker.taldau());
            }

            return checkers;
        }

        public virtual void AddCertPathChecker(pwwbjd checker)
        {
            if (checker != null)
            {
                certPathCheckers.Add(checker.taldau());
            }
        }

        public virtual object Clone()
        {
            // Passing GetTrustAnchors() runs the new object through the same anchor checks. lvxoav
            // is then called with this as its argument.
            CertPathParameters copy = new CertPathParameters(GetTrustAnchors());
            copy.lvxoav(this);
            return copy;
        }

        public virtual bool IsUseDeltasEnabled
        {
            get
            {
                return useDeltas;
            }

            set
            {
                useDeltas = value;
            }
        }

        public virtual int ValidityModel
        {
            get
            {
                return validityModel;
            }

            set
            {
                validityModel = value;
            }
        }

        public virtual void SetStores(System.Collections.IList storeList)
        {
            // Null resets the stores to an empty list.
            if (storeList == null)
            {
                stores = pwwbgd.xgl();
                return;
            }

            // Every element is checked before the field changes, so a bad element leaves the old
            // list. Example: two pwwbfl followed by a string throws at the string and keeps the
            // previous stores.
            foreach (object store in storeList)
            {
                if (!(store is pwwbfl))
                {
                    throw new System.InvalidCastException(pwweyr.bddbwd("", 58572) + typeof(pwwbfl).FullName);
                }
            }

            stores = pwwbgd.tviued((System.Collections.ICollection)storeList);
        }

        public virtual void AddStore(pwwbfl store)
        {
            if (store != null)
            {
                // Appended after any stores set by SetStores.
                stores.Add((object)store);
            }
        }

        public virtual void AddAdditionalStore(pwwbfl store)
        {
            if (store != null)
            {
                additionalStores.Add((object)store);
            }
        }

        public virtual System.Collections.IList GetAdditionalStores()
        {
            // Both store getters return the result of pwwbgd.tviued, not the field.
            return pwwbgd.tviued((System.Collections.ICollection)additionalStores);
        }

        public virtual System.Collections.IList GetStores()
        {
            return pwwbgd.tviued((System.Collections.ICollection)stores);
        }

        /// <summary>
        /// This property has no setter; SetAdditionalLocationsEnabled writes the flag.
        /// </summary>
        public virtual bool IsAdditionalLocationsEnabled
        {
            get
            {
                return additionalLocationsEnabled;
            }
        }

        public virtual void SetAdditionalLocationsEnabled(bool enabled)
        {
            additionalLocationsEnabled = enabled;
        }

        public virtual pwwbfk GetTargetConstraints()
        {
            if (targetConstraints != null)
            {
                // Unlike GetTargetCertConstraints this uses a direct cast, so a clone that is not
                // a pwwbfk throws InvalidCastException.
                return (pwwbfk)targetConstraints.Clone();
            }

            return null;
        }

        public virtual void SetTargetConstraints(pwwbfk selector)
        {
            if (selector != null)
            {
                targetConstraints = (pwwbfk)selector.Clone();
                return;
            }

            targetConstraints = null;
        }

        public virtual pwwbid GetTrustedAttrCertIssuers()
        {
            return new pwwbic(trustedAttrCertIssuers);
        }

        public virtual void SetTrustedAttrCertIssuers(pwwbid issuers)
        {
            if (issuers == null)
            {
                trustedAttrCertIssuers = new pwwbic();
                return;
            }

            // Validates first and replaces after, as SetStores does: any element that is not a
            // pwwbjo throws and keeps the old set. Null resets the set to empty.
            foreach (object issuer in issuers)
            {
                if (!(issuer is pwwbjo))
                {
                    throw new System.InvalidCastException(pwweyr.bddbwd("", 58088) + typeof(pwwbjo).FullName + pwweyr.bddbwd("", 60912));
                }
            }

            trustedAttrCertIssuers = new pwwbic(issuers);
        }

        public virtual pwwbid GetNecessaryAttrCertAttributes()
        {
            return new pwwbic(necessaryAttrCertAttributes);
        }

        public virtual void SetNecessaryAttrCertAttributes(pwwbid attributes)
        {
            if (attributes == null)
            {
                necessaryAttrCertAttributes = new pwwbic();
                return;
            }

            // The whole input must be strings before the field is replaced; null resets it to
            // empty.
            foreach (object attribute in attributes)
            {
                if (!(attribute is string))
                {
                    throw new System.InvalidCastException(pwweyr.bddbwd("", 59248));
                }
            }

            necessaryAttrCertAttributes = new pwwbic(attributes);
        }

        public virtual pwwbid GetProhibitedAttrCertAttributes()
        {
            return new pwwbic(prohibitedAttrCertAttributes);
        }

        public virtual void SetProhibitedAttrCertAttributes(pwwbid attributes)
        {
            if (attributes == null)
            {
                prohibitedAttrCertAttributes = new pwwbic();
                return;
            }

            // Same check as SetNecessaryAttrCertAttributes: every element must be a string or the
            // old set is kept.
            foreach (object attribute in attributes)
            {
                if (!(attribute is string))
                {
                    throw new System.InvalidCastException(pwweyr.bddbwd("", 59654));
                }
            }

            prohibitedAttrCertAttributes = new pwwbic(attributes);
        }

        public virtual pwwbid GetAttrCertCheckers()
        {
            return new pwwbic(attrCertCheckers);
        }

        public virtual void SetAttrCertCheckers(pwwbid checkers)
        {
            if (checkers == null)
            {
                attrCertCheckers = new pwwbic();
                return;
            }

            // Every element must be a pwwbix, otherwise the old checkers stay and
            // InvalidCastException is thrown.
            foreach (object checker in checkers)
            {
                if (!(checker is pwwbix))
                {
                    throw new System.InvalidCastException(pwweyr.bddbwd("", 59569) + typeof(pwwbix).FullName + pwweyr.bddbwd("", 61018));
                }
            }

            attrCertCheckers = new pwwbic(checkers);
        }
    }
}
