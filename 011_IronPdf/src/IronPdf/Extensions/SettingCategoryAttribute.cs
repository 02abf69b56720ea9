/*
 * Defines an attribute for classes and properties that carries one wwbnmc value, fixed at
 * construction and read back through Category.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Property)]
    internal sealed class SettingCategoryAttribute : System.Attribute
    {
        private readonly wwbnmc category;
        public SettingCategoryAttribute(wwbnmc value)
        {
            category = value;
        }
        public wwbnmc Category
        {
            get
            {
                return category;
            }
        }
    }
}
