/*
 * Supplies two implementations of the hsuhwh type that LicenseKey reads its product, time and
 * other values from. ProductOverrideKeyData copies the values of another hsuhwh once at
 * construction but reports its own fixed product string, keeping the replaced one in
 * OriginalProduct. DefaultLicenseKeyData takes the product from its constructor, starts its other
 * string values from fixed strings and lets each be set later, while reporting its own assembly
 * and the current UTC time.
 */
using System;
using System.IO.IsolatedStorage;
using System.Reflection;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions
{
    class ProductOverrideKeyData : hsuhwh
    {
        readonly Assembly assembly;
        readonly DateTime time;
        readonly string product = hsuigw.kkdmsv(93151);
        readonly string originalProduct;
        readonly string firstValue;
        readonly string secondValue;
        readonly string thirdValue;
        readonly string fourthValue;
        public Assembly ysnvge => assembly;
        public DateTime ysnvgf => time;
        public string ysnvgg => product;
        public string OriginalProduct => originalProduct;
        public string ysnvgh => firstValue;
        public string ysnvgi => secondValue;
        public string ysnvgj => thirdValue;
        public string ysnvgk => fourthValue;
        /// <summary>
        /// Copies the source's values at construction, so later changes to obj are not seen and
        /// time stays fixed instead of being read live.
        /// </summary>
        public ProductOverrideKeyData(hsuhwh obj)
        {
            assembly = obj.ysnvge;
            time = obj.ysnvgf;
            originalProduct = obj.ysnvgg;
            firstValue = obj.ysnvgh;
            secondValue = obj.ysnvgi;
            thirdValue = obj.ysnvgj;
            fourthValue = obj.ysnvgk;
        }
    }
    class DefaultLicenseKeyData : hsuhwh
    {
        string product;
        string firstValue = hsuigw.kkdmsv(93102);
        string secondValue = hsuigw.kkdmsv(93106);
        string thirdValue = hsuigw.kkdmsv(93063);
        string fourthValue = hsuigw.kkdmsv(92782);
        public Assembly ysnvge => typeof(DefaultLicenseKeyData).Assembly;
        /// <summary>
        /// Returns DateTime.UtcNow on each read, so LicenseKey.Describe compares the expiration
        /// against the current time when given this data.
        /// </summary>
        public DateTime ysnvgf => DateTime.UtcNow;
        public string ysnvgg { get => product; set => product = value; }
        public string ysnvgh { get => firstValue; set => firstValue = value; }
        public string ysnvgi { get => secondValue; set => secondValue = value; }
        public string ysnvgj { get => thirdValue; set => thirdValue = value; }
        public string ysnvgk { get => fourthValue; set => fourthValue = value; }
        public DefaultLicenseKeyData(string licenseKeyData) => ysnvgg = licenseKeyData;
    }
}
