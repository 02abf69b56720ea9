/*
 * Supplies atcdex values from a mutable object. The assembly is the one that contains atcdox, and
 * the timestamp is read fresh on every access. String values start from atcdtg lookups in field
 * initializers, and most can be replaced through setters. The constructor stores the given text
 * and sets the category to another atcdtg value.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal class atcdox : atcdex
    {
        private string text;
        private string category;

        /// <summary>
        /// Evaluated on every read rather than cached.
        /// </summary>
        public System.Reflection.Assembly skuxtq { get => typeof(atcdox).Assembly; }

        /// <summary>
        /// Returns a new UTC time on every read, so two reads can differ; atcdow copies it once to
        /// fix a single value.
        /// </summary>
        public System.DateTime skuxtr { get => System.DateTime.UtcNow; }

        public string skuxts
        {
            get => text;
            set => text = value;
        }

        public string skuxtt
        {
            get => category;
            set => category = value;
        }

        public string skuxtu
        {
            get => firstSetting;
            set => firstSetting = value;
        }

        public string skuxtw
        {
            get => secondSetting;
            set => secondSetting = value;
        }

        public string skuxtx
        {
            get => thirdSetting;
            set => thirdSetting = value;
        }

        public string skuxty
        {
            get => fourthSetting;
            set => fourthSetting = value;
        }

        /// <summary>
        /// These three have no setters, so they stay at their initializer values for the life of
        /// the instance.
        /// </summary>
        public string skuxtv => firstConstant;

        public string skuxtz => secondConstant;

        public string skuxua => thirdConstant;

        public string skuxub
        {
            get => extraSetting;
            set => extraSetting = value;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these defaults are already in
        /// place when the constructor sets text and category.
        /// </summary>
        private string firstSetting = atcdtg.fcrhrx(146791);
        private string secondSetting = atcdtg.fcrhrx(146758);
        private string thirdSetting = atcdtg.fcrhrx(146828);
        private string fourthSetting = atcdtg.fcrhrx(146933);
        private readonly string firstConstant = atcdtg.fcrhrx(146922);
        private readonly string secondConstant = atcdtg.fcrhrx(146899);
        private readonly string thirdConstant = atcdtg.fcrhrx(146477);
        private string extraSetting = atcdtg.fcrhrx(146514);

        /// <summary>
        /// Sets text and category through the setters; the other strings keep their initializer
        /// values until they are set.
        /// </summary>
        public atcdox(string text)
        {
            skuxts = text;
            skuxtt = atcdtg.fcrhrx(146615);
        }
    }
}
