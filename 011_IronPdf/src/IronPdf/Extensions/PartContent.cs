/*
 * Abstract base with a protected empty constructor, so only derived types can create instances.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    internal abstract class PartContent
    {
        protected PartContent()
        {
        }
    }
}
