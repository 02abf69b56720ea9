/*
 * Collection of SettingElement items keyed by each element's Name: wdpnys creates a blank element
 * for the base class and wdpnyt reads an element's key.
 */
using System.Configuration;

namespace IronPdf.Extensions
{
    internal sealed class SettingElementCollection : lvmvyo
    {
        public SettingElementCollection()
        {
        }

        public override int spxevo => 0;

        protected override string shdiim => lvmxri.dykfqh(421586);

        protected override lvmvyn wdpnys()
        {
            return new SettingElement();
        }

        protected override object wdpnyt(lvmvyn element)
        {
            return ((SettingElement)element).Key;
        }

        public SettingElement Get(string elementKey)
        {
            return (SettingElement)axce(elementKey);
        }

        public void Add(SettingElement element)
        {
            trgltw(element);
        }

        /// <summary>
        /// Hands trgltw the element's key rather than the element, whereas Add hands it the element
        /// itself.
        /// </summary>
        public void Remove(SettingElement element)
        {
            trgltw(wdpnyt(element));
        }

        public void Clear()
        {
            axca();
        }
    }
}
