/*
 * Builds a keyed node whose entries are all written through pjhwxh: each constructor stores one of
 * two vswowv values under the same key, and each write-only property stores its value under a
 * fixed key, wrapped as a text or number object.
 */
namespace IronPdf.Extensions
{
    internal sealed class TypedNodeDictionary : vswovy
    {
        public TypedNodeDictionary(TypedNodeDictionary parent)
        {
            pjhwxh(vswowv.xmpkuh, vswowv.xmpksl);
            // A null parent leaves that entry unwritten, while the key written just above is
            // stored either way.
            if (parent != null)
            {
                this.Parent = parent;
            }
        }

        public TypedNodeDictionary(bool isAlternateType)
        {
            if (isAlternateType)
                pjhwxh(vswowv.xmpkuh, vswowv.xmpkgd);
            else
                pjhwxh(vswowv.xmpkuh, vswowv.xmpksl);
        }

        public TypedNodeDictionary Parent
        {
            set
            {
                pjhwxh(vswowv.xmpkxn, value);
            }
        }

        public string TextEntry
        {
            set
            {
                pjhwxh(vswowv.xmpkqo, new vswoyg(value, (string)null));
            }
        }

        public int NumberEntry
        {
            set
            {
                pjhwxh(vswowv.xmpkdr, new vswowy(value));
            }
        }

        public string EncodedTextEntry
        {
            set
            {
                // Writes under the same key as NumberEntry, so both address one entry.
                pjhwxh(vswowv.xmpkdr, new vswoyg(value, vswqqi.ymnhmw("", 61963)));
            }
        }

        public int SecondaryNumberEntry
        {
            set
            {
                // Shares its key with SecondaryTextEntry.
                pjhwxh(vswowv.xmpksl, new vswowy(value));
            }
        }

        public string SecondaryTextEntry
        {
            set
            {
                pjhwxh(vswowv.xmpksl, new vswoyg(value, (string)null));
            }
        }
    }
}
