/*
 * Declares an empty attribute, with no members, that can be placed on any kind of code element.
 */
using System;

namespace IronPdf.Extensions
{

    [AttributeUsage(AttributeTargets.All)]
    internal class lvmvxd : Attribute
    {
    }

}
