/*
 * A structure dictionary node whose two constructors both set its /Type entry to /StructElem. Its
 * Keys class names the entries it can hold, each tagged with tomnii flags. Its yesnhe override
 * does no tidying of its own and only forwards the call to every child found by
 * StructureElement.GetChildren.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StructureTreeRoot : tomnjf
    {
        public StructureTreeRoot()
        {
            this.lptpgg.fdywvg("/Type", "/StructElem");
        }

        public StructureTreeRoot(tomnjg source)
            : base(source)
        {
            this.lptpgg.fdywvg("/Type", "/StructElem");
        }

        internal class Keys : tomniv
        {
            [tomnii(tomnih.vskrdx | tomnih.vskrdy | tomnih.vskreg)]
            public const string Kids = "/K";

            [tomnii(tomnih.vskrdh | tomnih.vskrdi | tomnih.vskrdo | tomnih.vskreg)]
            public const string ParentTree = "/ParentTree";

            [tomnii(tomnih.vskrdk | tomnih.vskreg)]
            public const string ParentTreeNextKey = "/ParentTreeNextKey";

            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskreg)]
            public const string RoleMap = "/RoleMap";

            [tomnii(tomnih.vskreg)]
            public const string IDTree = "/IDTree";

            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskreg)]
            public const string ClassMap = "/ClassMap";

            [tomnii(tomnih.vskrdh | tomnih.vskreh, nubejk = "StructTreeRoot")]
            public const string Type = "/Type";
        }

        /// <summary>
        /// Unlike StructureElement, this node neither unwraps nor prunes its own entries.
        /// </summary>
        internal override void yesnhe()
        {
            foreach (tomnjf child in StructureElement.GetChildren(lptpgg))
            {
                child.yesnhe();
            }
        }
    }
}
