/*
 * Holds one shared importer; once it is set to a non-null value, further assignments are ignored.
 */
using SeltaBex.Import;

namespace SeltaBex.Constants
{
    public static class CourseImporterInstance
    {
        private static CourseImporter _courseImporter;
        public static CourseImporter CourseImporter
        {
            get { return _courseImporter; }
            set { if (_courseImporter == null) _courseImporter = value; }
        }
    }
}
