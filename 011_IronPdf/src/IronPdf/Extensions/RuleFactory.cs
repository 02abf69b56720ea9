/*
 * Maps names to new rule and condition instances. CreateRule checks a name against five built-in
 * names and CreateCondition against two. Anything unrecognised falls through to the virtual
 * CreateCustomRule or CreateCustomCondition hooks, which return null here, so a subclass can add
 * its own types. The entry methods only wrap the given string.
 */
using System;

namespace IronPdf.Extensions
{
    internal class RuleFactory : IRuleFactory, IConditionFactory, IEntryFactory
    {
        public virtual ValidateRule CreateRule(string name)
        {
            // A null name skips the built-in comparisons and goes straight to CreateCustomRule.
            // The comparisons use ==, so they are ordinal and case-sensitive.
            if (name != null)
            {
                if (name == StringCipher.Decrypt(StringPool.Get("", 62570), IntPool.Get(763)))
                    return new InfoRule();
                if (name == StringCipher.Decrypt(StringPool.Get("", 60756), IntPool.Get(764)))
                    return new ValueListRule();
                if (name == StringCipher.Decrypt(StringPool.Get("", 60950), IntPool.Get(765)))
                    return new MatchRule();
                if (name == StringCipher.Decrypt(StringPool.Get("", 60866), IntPool.Get(766)))
                    return new VersionRule();
                if (name == StringCipher.Decrypt(StringPool.Get("", 61243), IntPool.Get(767)))
                    return new HostRule();
            }
            return CreateCustomRule(name);
        }

        public virtual NameEntry CreateNameEntry(string name)
        {
            return new NameEntry(name);
        }

        public virtual ValueEntry CreateValueEntry(string value)
        {
            return new ValueEntry(value);
        }

        public virtual ICondition CreateCondition(string name)
        {
            // Here the comparison mode comes from the pool rather than ==. A null name compares
            // unequal and reaches CreateCustomCondition.
            if (StringCipher.Decrypt(StringPool.Get("", 58757), IntPool.Get(768)).Equals(name, (StringComparison)IntPool.Get(27)))
                return new StandardCondition();
            if (StringCipher.Decrypt(StringPool.Get("", 59025), IntPool.Get(769)).Equals(name, (StringComparison)IntPool.Get(27)))
                return new ExtendedCondition();
            return CreateCustomCondition(name);
        }

        /// <summary>
        /// Returning null signals an unknown name, so CreateRule yields null for it unless a
        /// subclass overrides this hook.
        /// </summary>
        public virtual ValidateRule CreateCustomRule(string name)
        {
            return null;
        }

        public virtual ICondition CreateCustomCondition(string name)
        {
            return null;
        }
    }
}
