/*
 * Queries nine properties from the HARDWARE_QUERY_SOURCE source and keeps only the first returned
 * item, reshaping its bsrdgv entries before adding it to Target as Hardware. One pass over the
 * entries renames two known names and remembers the model and asset tag entries. The model value
 * then absorbs the asset tag text, and the tag entry is dropped. When the query returns no items,
 * Target is left unchanged.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class HardwareInfoCollector : InfoCollector
    {
        public HardwareInfoCollector(vswkzy target) : base(target)
        {
        }

        public override void Collect()
        {
            var properties = new[]
            {
                "capacity", "devicelocator", "extendedsize", "formfactor", "manufacturer", "name", "speed", "size", "type",
            };

            List<vswkzy> results = null;
            vswkzy hardware = null;
            vswkzw modelProperty = null, assetTagProperty = null;
            string model;

            results = this.QueryManagement(properties, "HARDWARE_QUERY_SOURCE");

            if (results.Count > 0)
            {
                hardware = results[0];
                foreach (var property in hardware.bsrdgv)
                {
                    if (property.jurukv == "instancename")
                    {
                        property.jurukv = "lanman_server_memory";
                    }
                    else if (property.jurukv.StartsWith("Microsoft.SystemStore.SPCore"))
                    {
                        // Names with this prefix lose their first two characters and go through
                        // vswlbx.ivvmvy, the same call QueryManagement applies to every property
                        // name.
                        property.jurukv = vswlbx.ivvmvy(property.jurukv.Substring(2));
                    }
                    else if (property.jurukv == "BaseBoard Product")
                    {
                        modelProperty = property;
                    }
                    else if (property.jurukv == "Asset Tag")
                    {
                        assetTagProperty = property;
                    }
                }

                if (modelProperty != null)
                {
                    modelProperty.jurukv = "machinemodel";
                    model = Convert.ToString(modelProperty.jurukw);
                    if (assetTagProperty != null)
                    {
                        model += " (" + Convert.ToString(assetTagProperty.jurukw);
                    }

                    modelProperty.jurukw = model;
                }

                if (assetTagProperty != null)
                {
                    // Removal waits until the loop has ended, so bsrdgv is not changed while it is
                    // being enumerated; the tag's value already lives in the model entry.
                    hardware.bsrdgv.Remove(assetTagProperty);
                }

                // OSArchitecture is stored as the boolean from Environment.Is64BitOperatingSystem,
                // not as an architecture name.
                hardware.adsyma("OSArchitecture", Environment.Is64BitOperatingSystem);
                this.Target.adsylz("Hardware", hardware);
            }
        }
    }
}
