/*
 * Wraps an XDeclaration for the DebugXNode tree. Version is read-only, while Encoding and
 * Standalone write straight through, so changes appear on the wrapped declaration.
 */
using System.Xml.Linq;
using System.Text;
using System;

namespace IronPdf.Extensions
{
    internal sealed class DebugXDeclaration : DebugXNode, IProcessingInstructionContainer, IMarkupNode
    {
        private XDeclaration inner_;

        internal XDeclaration InnerDeclaration => inner_;

        /// <summary>
        /// Passes null to the base constructor, so the declaration is held only in inner_.
        /// </summary>
        public DebugXDeclaration(XDeclaration inner) : base(null)
        {
            inner_ = inner;
        }

        public string Version => InnerDeclaration.Version;
        public string Encoding { get => InnerDeclaration.Encoding;
            set => InnerDeclaration.Encoding = value;
        }

        public string Standalone { get => InnerDeclaration.Standalone;
            set => InnerDeclaration.Standalone = value;
        }
    }
}
