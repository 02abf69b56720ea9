/*
 * Holds three component references, with the first and third checked at construction so they are
 * never null, while the second may be null, and exposes them through read-only properties; Clone
 * wraps the same three references in a new triple, and ToString joins them with fixed text pieces
 * into one string.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal class ComponentTriple
    {
        private wwbhrt first;
        private wwbhrp second;
        private wwbibb third;

        public ComponentTriple(wwbhrt first, wwbhrp second, wwbibb third)
        {
            // The third argument is checked before the first, so when both are null the exception
            // raised is the one for the third.
            if (third is null)
            {
                throw new NullReferenceException(wwbpcs.dulxbi(21582));
            }
            if (first is null)
            {
                throw new NullReferenceException(wwbpcs.dulxbi(21544));
            }
            this.first = first;
            this.second = second;
            this.third = third;
        }

        public wwbhrp Second => second;

        public wwbhrt First => first;

        public wwbibb Third => third;

        public object Clone()
        {
            return new ComponentTriple(First, Second, Third);
        }

        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(wwbpcs.dulxbi(21519));
            // Each component goes through StringBuilder.Append(object), which uses its ToString
            // and appends nothing for a null second component.
            stringBuilder.Append(wwbpcs.dulxbi(21742)).Append(First).Append((char)wwbpct.dulxbi(14));
            stringBuilder.Append(wwbpcs.dulxbi(21753)).Append(Second).Append((char)wwbpct.dulxbi(14));
            stringBuilder.Append(wwbpcs.dulxbi(21705)).Append(Third).Append(wwbpcs.dulxbi(21718));
            return stringBuilder.ToString();
        }
    }
}
