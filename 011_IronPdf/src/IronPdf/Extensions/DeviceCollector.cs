/*
 * Reads eight identity columns, such as Manufacturer, Model and Status, from the
 * Win32_ComputerSystem WMI class through QueryWmi and stores the row list in Data under Device.
 */
namespace IronPdf.Extensions
{
    internal sealed class DeviceCollector : DiagnosticCollector
    {
        public DeviceCollector(
            tomiwk data) : base(data)
        {
        }

        public override void Collect()
        {
            string[] deviceItems = {"InstallDate", "Product", "Manufacturer", "Name", "Caption", "Description", "Model",
                "Status"};
            Data.jwaisc("Device", QueryWmi(deviceItems, "Win32_ComputerSystem"));
        }
    }
}
