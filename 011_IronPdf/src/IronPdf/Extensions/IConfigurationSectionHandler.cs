/*
 * Builds a section object from a parent object, a context and the section's XML node.
 */
namespace IronPdf.Extensions
{
    internal interface IConfigurationSectionHandler
    {
        object Create(object parent, object configContext, System.Xml.XmlNode section);
    }
}
