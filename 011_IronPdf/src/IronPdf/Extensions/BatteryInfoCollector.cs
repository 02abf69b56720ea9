/*
 * Builds a SELECT over seven property names with root\CIMV2 as its FROM source, and hands the
 * resulting item list to Target.adsylz under the name Win32_Battery.
 */
namespace IronPdf.Extensions
{
    internal sealed class BatteryInfoCollector : InfoCollector
    {
        public BatteryInfoCollector(vswkzy target) : base(target)
        {
        }

        public override void Collect()
        {
            var properties = new[]
            {
                "size", "id", "editionid", "protectedprofile", "edition", "width", "currenttype",
            };
            this.Target.adsylz("Win32_Battery", this.QueryManagement(properties, "root\\CIMV2"));
        }
    }
}
