/*
 * Data-only record for one course listing: name, version, code, icon, locales, editability and
 * path, with no behaviour.
 */
using System.Collections.Generic;

namespace SeltaBex.CourseExplorer {
    public class CourseListingInfo {
        public string Name { get; set; }
        public string Version { get; set; }
        public string CourseCode { get; set; }
        public string Icon { get; set; }
        public List<string> Locales { get; set; }
        public bool Editable { get; set; }
        public string Path { get; set; }
    }
}
