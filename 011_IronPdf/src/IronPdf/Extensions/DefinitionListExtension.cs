/*
 * Holds a definition list as up to four parts (title, terms, descriptions, post) and tracks
 * whether the list is empty, a single title, or split across slots. Constructors start it empty or
 * single. SetChild, CopyTitleToTerms and MoveTitleToDescriptionsAndPost move it into split mode by
 * filling slots, often from the title. The list's parent and Z value are pushed into every part it
 * holds, and PrinterSetOutputFile passes the output stream to whichever parts the mode makes
 * active.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class DefinitionListExtension : ExternalElement, IExternalElementParent, IExternalElementParentPrinter
    {
        /// <summary>
        /// Mode values: empty means nothing is printed, single means only the title carries
        /// content, and split means each non-null slot is printed separately.
        /// </summary>
        private const int MODE_EMPTY = 0;
        private const int MODE_SINGLE = 1;
        private const int MODE_SPLIT = 2;

        /// <summary>
        /// Slot numbers given to each part; the values are 0, 1, 2 and 4, and SetChild matches only
        /// these.
        /// </summary>
        private const int DEFINITION_LIST_TERMS = 0;
        private const int DEFINITION_LIST_TITLE = 1;
        private const int DEFINITION_LIST_DESCRIPTIONS = 2;
        private const int DEFINITION_LIST_POST = 4;

        private int mode;
        private int Z;
        private DefinitionPartExtension title;
        private DefinitionPartExtension terms;
        private DefinitionPartExtension descriptions;
        private DefinitionPartExtension post;
        private IElementParent parent;

        public DefinitionListExtension()
            : base(new ElementText(""), false)
        {
            this.mode = MODE_EMPTY;
        }

        /// <summary>
        /// The mode field is not assigned here, so it keeps its default of 0, which is MODE_EMPTY.
        /// </summary>
        public DefinitionListExtension(IElementParent parent, int z)
            : base(new ElementText(""), false)
        {
            this.parent = parent;
            this.Z = z;
        }

        /// <summary>
        /// Builds a new part under the new parent for each non-null slot of the source, keeping the
        /// slot numbers. It then calls SetZ so every rebuilt part takes this list's Z.
        /// </summary>
        public DefinitionListExtension(IElementParent parent, DefinitionListExtension copy, int z)
            : base(new ElementText(""), false)
        {
            this.parent = parent;
            this.Z = z;
            this.mode = copy.GetMode();

            if (copy.GetTitle() != null)
            {
                title = new DefinitionPartExtension(parent, copy.GetTitle(), DEFINITION_LIST_TITLE);
            }

            if (copy.GetTerms() != null)
            {
                terms = new DefinitionPartExtension(parent, copy.GetTerms(), DEFINITION_LIST_TERMS);
            }

            if (copy.GetDescriptions() != null)
            {
                descriptions = new DefinitionPartExtension(parent, copy.GetDescriptions(), DEFINITION_LIST_DESCRIPTIONS);
            }

            if (copy.GetPost() != null)
            {
                post = new DefinitionPartExtension(parent, copy.GetPost(), DEFINITION_LIST_POST);
            }

            SetZ(Z);
        }

        /// <summary>
        /// Starts in single mode with the given part rebuilt as the title, so printing goes only to
        /// the title until a split happens.
        /// </summary>
        public DefinitionListExtension(IElementParent parent, DefinitionPartExtension title, int z)
            : base(new ElementText(""), false)
        {
            this.parent = parent;
            this.Z = z;
            this.title = new DefinitionPartExtension(parent, title, DEFINITION_LIST_TITLE);
            this.mode = MODE_SINGLE;
            this.title.SetZ(Z);
        }

        public DefinitionListExtension(IElementParent parent, ExternalElement element, int z)
            : base(new ElementText(""), false)
        {
            this.parent = parent;
            this.Z = z;
            this.title = new DefinitionPartExtension(parent, element, z, DEFINITION_LIST_TITLE);
            this.mode = MODE_SINGLE;
            this.title.SetZ(Z);
        }

        /// <summary>
        /// Rebinds this list and each existing part to the given parent; slots that are null are
        /// skipped.
        /// </summary>
        public void DeepCopyFrom(IElementParent parent)
        {
            this.parent = parent;
            if (title != null)
            {
                title.DeepCopyFrom(parent);
            }

            if (terms != null)
            {
                terms.DeepCopyFrom(parent);
            }

            if (descriptions != null)
            {
                descriptions.DeepCopyFrom(parent);
            }

            if (post != null)
            {
                post.DeepCopyFrom(parent);
            }
        }

        /// <summary>
        /// Single mode relies on title being set. Split mode sends the stream to terms,
        /// descriptions, post and then title, skipping null slots. Empty mode does nothing.
        /// </summary>
        public virtual void PrinterSetOutputFile(Stream file)
        {
            if (mode == MODE_SINGLE)
            {
                title.PrinterSetOutputFile(file);
                return;
            }

            if (mode != MODE_SPLIT)
            {
                return;
            }

            if (terms != null)
            {
                terms.PrinterSetOutputFile(file);
            }

            if (descriptions != null)
            {
                descriptions.PrinterSetOutputFile(file);
            }

            if (post != null)
            {
                post.PrinterSetOutputFile(file);
            }

            if (title != null)
            {
                title.PrinterSetOutputFile(file);
            }
        }

        /// <summary>
        /// Any call switches to split mode, even when the slot matches no case and no field
        /// changes. The part is bound to this list's parent and Z before it is stored, and it
        /// replaces whatever the slot held.
        /// </summary>
        public void SetChild(DefinitionPartExtension part, int slot)
        {
            mode = MODE_SPLIT;

            part.DeepCopyFrom(parent);
            part.SetSlot(slot);
            part.SetZ(Z);

            switch (slot)
            {
                case DEFINITION_LIST_TERMS:
                    terms = part;
                    break;

                case DEFINITION_LIST_TITLE:
                    title = part;
                    break;

                case DEFINITION_LIST_DESCRIPTIONS:
                    descriptions = part;
                    break;

                case DEFINITION_LIST_POST:
                    post = part;
                    break;
            }
        }

        /// <summary>
        /// Unlike the part overload, the element is wrapped in a new part that is built with the
        /// current parent and Z, so no DeepCopyFrom or SetZ call follows.
        /// </summary>
        public void SetChild(ExternalElement element, int slot)
        {
            mode = MODE_SPLIT;

            switch (slot)
            {
                case DEFINITION_LIST_TERMS:
                    terms = new DefinitionPartExtension(parent, element, Z, slot);
                    break;

                case DEFINITION_LIST_TITLE:
                    title = new DefinitionPartExtension(parent, element, Z, slot);
                    break;

                case DEFINITION_LIST_DESCRIPTIONS:
                    descriptions = new DefinitionPartExtension(parent, element, Z, slot);
                    break;

                case DEFINITION_LIST_POST:
                    post = new DefinitionPartExtension(parent, element, Z, slot);
                    break;
            }
        }

        /// <summary>
        /// Acts only in single mode. The title is kept, so afterwards in split mode both terms and
        /// title receive the output stream.
        /// </summary>
        public void CopyTitleToTerms()
        {
            if (mode == MODE_SINGLE)
            {
                mode = MODE_SPLIT;
                terms = new DefinitionPartExtension(parent, title, DEFINITION_LIST_TERMS);
                terms.SetZ(Z);
            }
        }

        /// <summary>
        /// Example: after CopyTitleToTerms on a single list with title T, the mode is split and
        /// descriptions and post are null. Both are built from T, then title is dropped, which
        /// leaves terms, descriptions and post.
        /// </summary>
        public void MoveTitleToDescriptionsAndPost()
        {
            if (mode == MODE_SINGLE)
            {
                mode = MODE_SPLIT;
                descriptions = new DefinitionPartExtension(parent, title, DEFINITION_LIST_DESCRIPTIONS);
                descriptions.SetZ(Z);
                post = new DefinitionPartExtension(parent, title, DEFINITION_LIST_POST);
                post.SetZ(Z);
                title = null;
                return;
            }

            // Empty mode is left untouched.
            if (mode != MODE_SPLIT)
            {
                return;
            }

            // In split mode only empty slots are filled from the title, so existing descriptions
            // or post are kept.
            if (descriptions == null && title != null)
            {
                descriptions = new DefinitionPartExtension(parent, title, DEFINITION_LIST_DESCRIPTIONS);
                descriptions.SetZ(Z);
            }

            if (post == null && title != null)
            {
                post = new DefinitionPartExtension(parent, title, DEFINITION_LIST_POST);
                post.SetZ(Z);
            }

            // The title is dropped even if both slots were already filled and it was not used.
            title = null;
        }

        public bool HasTerms()
        {
            return terms != null;
        }

        /// <summary>
        /// True when at least one of descriptions or post is set.
        /// </summary>
        public bool HasDescriptionsOrPost()
        {
            if (descriptions != null)
            {
                return true;
            }

            return post != null;
        }

        /// <summary>
        /// The flag is ignored; this list keeps no constraint state.
        /// </summary>
        public void SetHeightConstrainingFlag(bool value)
        {
        }

        public void SetWidthConstrainingFlag(bool value)
        {
        }

        /// <summary>
        /// Stores the new Z and pushes it into each non-null part, so all parts keep the list's
        /// value.
        /// </summary>
        public void SetZ(int opr)
        {
            this.Z = opr;

            if (title != null)
            {
                title.SetZ(Z);
            }

            if (terms != null)
            {
                terms.SetZ(Z);
            }

            if (descriptions != null)
            {
                descriptions.SetZ(Z);
            }

            if (post != null)
            {
                post.SetZ(Z);
            }
        }

        /// <summary>
        /// These protected getters let the copy constructor read another list's mode and parts.
        /// </summary>
        protected int GetMode()
        {
            return mode;
        }

        protected DefinitionPartExtension GetTitle()
        {
            return title;
        }

        protected DefinitionPartExtension GetTerms()
        {
            return terms;
        }

        protected DefinitionPartExtension GetDescriptions()
        {
            return descriptions;
        }

        protected DefinitionPartExtension GetPost()
        {
            return post;
        }
    }
}
