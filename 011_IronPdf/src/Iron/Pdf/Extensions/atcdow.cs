/*
 * Captures a fixed snapshot of another atcdex. The constructor copies the source's assembly,
 * timestamp and string values into readonly fields and exposes them through the same getters. The
 * one exception is the text value, which is replaced by a string from atcdtg; the source's own
 * text is kept separately under skuxtp. Because the fields are readonly, later changes to the
 * source do not reach the snapshot.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Members mirror atcdex, plus skuxtp, which holds the source's original text.
    /// </summary>
    internal class atcdow : atcdex
    {
        private readonly System.Reflection.Assembly assembly;
        private readonly System.DateTime timestamp;
        private readonly string text;
        private readonly string category;
        private readonly string originalText;
        private readonly string extraSetting;
        private readonly string firstSetting;
        private readonly string secondSetting;
        private readonly string thirdSetting;
        private readonly string fourthSetting;
        private readonly string firstConstant;
        private readonly string secondConstant;
        private readonly string thirdConstant;

        public System.Reflection.Assembly skuxtq => assembly;

        public System.DateTime skuxtr => timestamp;

        public string skuxts => text;

        public string skuxtt => category;

        public string skuxtp => originalText;

        public string skuxub => extraSetting;

        public string skuxtu => firstSetting;

        public string skuxtw => secondSetting;

        public string skuxtx => thirdSetting;

        public string skuxty => fourthSetting;

        public string skuxtv => firstConstant;

        public string skuxtz => secondConstant;

        public string skuxua => thirdConstant;

        /// <summary>
        /// Reads every value from source exactly once. For an atcdox source, skuxtr returns the
        /// current UTC time, so the snapshot records the moment of construction. A null source
        /// throws NullReferenceException.
        /// </summary>
        public atcdow(atcdex source)
        {
            assembly = source.skuxtq;
            timestamp = source.skuxtr;
            // This value comes from atcdtg rather than from the source.
            text = atcdtg.fcrhrx(146750);
            originalText = source.skuxts;
            firstSetting = source.skuxtu;
            secondSetting = source.skuxtw;
            thirdSetting = source.skuxtx;
            fourthSetting = source.skuxty;
            firstConstant = source.skuxtv;
            secondConstant = source.skuxtz;
            thirdConstant = source.skuxua;
            extraSetting = source.skuxub;
            category = source.skuxtt;
        }
    }
}
