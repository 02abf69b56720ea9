/*
 * Collects named entries from a tokenized input and resolves each into a pwwdsy stored by key.
 * xqngdh reacts to keyword tokens by filling fields such as the key, size, category or style, or
 * by switching captureMode. xqngdf then appends incoming characters to the name, alternate name or
 * extra buffer that mode selects. When xqngdg ends an entry in name mode, StoreCurrentResource
 * registers and/or resolves it, depending on the owner's ylm and ylk flags, and xqngdl clears the
 * per-entry fields for the next entry. igkvyw reads resolved entries back until xqngdk changes the
 * owner.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class pwwdxb : pwwdwy
    {
        /// <summary>
        /// yma stores this in place of an empty size text.
        /// </summary>
        private const string DefaultSize = "0";

        /// <summary>
        /// Capture modes choose the buffer xqngdf writes to; only ModeName, ModeAlternate and
        /// ModeExtra collect characters, and any other mode value drops them.
        /// </summary>
        private const int ModeAlternate = 1;

        private const int ModeSkip = 4;

        private const int ModeIgnore = 5;

        private const int ModeSecondary = 2;

        private const int ModeName = 0;

        private const int ModeExtra = 3;

        /// <summary>
        /// Set by ylz and zeroed by xqngdl.
        /// </summary>
        private int primaryValue;

        /// <summary>
        /// Resolved entries by key, filled by StoreCurrentResource and read by igkvyw; a later
        /// entry with the same key replaces the earlier one. It is created in Initialize, so it
        /// stays null until Initialize runs.
        /// </summary>
        private System.Collections.Hashtable resources;

        private int secondaryValue;

        /// <summary>
        /// Taken from the owner in Initialize and used to register entries when the owner's ylm
        /// reports false.
        /// </summary>
        private pwwdwo registry;

        /// <summary>
        /// Selects where xqngdf appends characters; xqngdg and xqngdl return it to ModeName.
        /// </summary>
        private int captureMode;

        /// <summary>
        /// Size of the current entry as text; when empty, StoreCurrentResource parses a default
        /// string instead.
        /// </summary>
        private string sizeText = string.Empty;

        private string description = string.Empty;

        /// <summary>
        /// Fallback name, tried when registration or lookup by resourceName fails.
        /// </summary>
        private string alternateName = string.Empty;

        private string category = string.Empty;

        private string resourceName = string.Empty;

        /// <summary>
        /// Used both as the registration key and as the table key.
        /// </summary>
        private string resourceKey = string.Empty;

        private string extraText = string.Empty;

        private string style = string.Empty;

        private string variant = string.Empty;

        /// <summary>
        /// Passes a null owner and skips Initialize, so resources and registry stay unset until
        /// xqngdk supplies an owner.
        /// </summary>
        public pwwdxb() : base((pwwdwp)null)
        {
        }

        public pwwdxb(pwwdwp owner) : base(owner)
        {
            sizeText = string.Empty;
            description = string.Empty;
            alternateName = string.Empty;
            category = string.Empty;
            resourceName = string.Empty;
            resourceKey = string.Empty;
            extraText = string.Empty;
            style = string.Empty;
            variant = string.Empty;
            // Initialize(true) creates the table, clears the per-entry fields and runs
            // pwwdsz.yilccz.
            Initialize(true);
        }

        /// <summary>
        /// Looks up the full name with pwwdsz.yiq; on a miss (ecwvkg null) it cuts the name at the
        /// last separator and retries. A name of three separator-joined segments is tried whole,
        /// then as two segments, then as one. The loop stops on a hit, or when no separator remains
        /// past position 0, and then returns the last miss, so callers must test ecwvkg themselves.
        /// </summary>
        private pwwdsy FindResource(string name)
        {
            pwwdsy resource = null;
            int index = -1;

            do
            {
                resource = pwwdsz.yiq(name);
                if (resource.ecwvkg != null)
                    return resource;

                // The separator match is culture-aware and case-insensitive. An index of 0 ends
                // the loop, so the name is never cut to empty.
                index = name.LastIndexOf(pwweyr.bddbwd("", 60098), StringComparison.CurrentCultureIgnoreCase);
                if (index > 0)
                    name = name.Substring(0, index);
            }
            while (index > 0);

            return resource;
        }

        private void CompleteLoading()
        {
            pwwdsz.yilccz();
        }

        /// <summary>
        /// The table is replaced first, so re-initializing drops every stored entry. The registry
        /// is fetched before xqngdl clears the fields, and loadNow then lets pwwdsz.yilccz run.
        /// </summary>
        private void Initialize(bool loadNow)
        {
            resources = new System.Collections.Hashtable();

            if (vwfbvi != null)
                registry = vwfbvi.yle();

            xqngdl();

            if (loadNow)
                CompleteLoading();
        }

        /// <summary>
        /// Finishes one entry. It needs both a trimmed name and a key; without either it returns at
        /// once, before the reset at the end.
        /// </summary>
        private void StoreCurrentResource()
        {
            pwwdsy resource = null;
            resourceName = resourceName.Trim();

            if (resourceName.Length == 0)
                return;

            if (resourceKey.Length == 0)
                return;

            // Keeps only the part of the name before the first occurrence of this marker.
            if (resourceName.Length > 0 && resourceName.IndexOf(pwweyr.bddbwd("", 60749), StringComparison.CurrentCultureIgnoreCase) >= 0)
                resourceName = resourceName.Substring(0, resourceName.IndexOf(pwweyr.bddbwd("", 60749), StringComparison.CurrentCultureIgnoreCase));

            // When ylm is false the entry is registered with key, name and size. If yceynl reports
            // failure and an alternate name exists, the alternate is registered instead. int.Parse
            // throws on size text that is not an integer.
            if (vwfbvi.ylm() == false)
            {
                if (registry.yceynl(resourceKey, resourceName, int.Parse(sizeText == string.Empty ? pwweyr.bddbwd("", 61765) : sizeText)) == false && alternateName.Length > 0)
                    registry.yceynl(resourceKey, alternateName, int.Parse(sizeText == string.Empty ? pwweyr.bddbwd("", 61765) : sizeText));
            }

            // When ylk is true the entry is resolved by name, then by alternate name, each through
            // FindResource's segment trimming.
            if (vwfbvi.ylk())
            {
                resource = FindResource(resourceName);

                if (resource.ecwvkg == null && alternateName.Length > 0)
                    resource = FindResource(alternateName);

                // Still unresolved: the name is matched, ordinally and case-sensitively, as a
                // substring of each fixed candidate in order. The first candidate that contains it
                // is looked up, and if none does, the last fallback is used.
                if (resource.ecwvkg == null)
                {
                    if (pwweyr.bddbwd("", 62921).IndexOf(resourceName, StringComparison.Ordinal) > -1)
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 62921));
                    else if (pwweyr.bddbwd("", 57643).IndexOf(resourceName, StringComparison.Ordinal) > -1)
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 57643));
                    else if (pwweyr.bddbwd("", 61631).IndexOf(resourceName, StringComparison.Ordinal) > -1)
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 61631));
                    else if (pwweyr.bddbwd("", 58618).IndexOf(resourceName, StringComparison.Ordinal) > -1)
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 58618));
                    else if (pwweyr.bddbwd("", 62937).IndexOf(resourceName, StringComparison.Ordinal) > -1)
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 62937));
                    else
                        resource = pwwdsz.yiq(pwweyr.bddbwd("", 57643));
                }

                // Entries are stored only in this branch, so with ylk false igkvyw finds nothing
                // for the key.
                resources[resourceKey] = resource;
            }

            // Clears the fields so the next entry starts empty.
            xqngdl();
        }

        public override bool xqngde() => true;

        /// <summary>
        /// Hashtable returns null for a key that was never stored.
        /// </summary>
        public pwwdsy igkvyw(string key) => (pwwdsy)resources[key];

        /// <summary>
        /// Appends one character code to the buffer chosen by captureMode; in any other mode the
        /// character is dropped. Always returns true.
        /// </summary>
        public override bool xqngdf(int character)
        {
            switch (captureMode)
            {
                case ModeName:
                    resourceName += ((char)character).ToString();
                    break;
                case ModeAlternate:
                    alternateName += ((char)character).ToString();
                    break;
                case ModeExtra:
                    extraText += ((char)character).ToString();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Ends the current entry. It is stored only in name mode, and the mode then returns to
        /// name mode for the next entry.
        /// </summary>
        public override bool xqngdg()
        {
            if (captureMode == ModeName)
                StoreCurrentResource();

            captureMode = ModeName;
            return true;
        }

        /// <summary>
        /// Dispatches on the keyword in rsatfq. Each check is a separate if, so every matching
        /// branch runs in order. Some branches copy the token value rsatfw into a field, some set a
        /// fixed category, style or variant, and some switch captureMode so that later characters
        /// go to another buffer. handled is never set false, so the method always returns true.
        /// </summary>
        public override bool xqngdh(pwwdxj token)
        {
            bool handled = true;

            if (token.rsatfq.Equals("CANVASHEIGHT:"))
            {
                // The token value becomes the entry key.
                igkvzb(token.rsatfw);
                handled = true;
            }

            if (token.rsatfq.Equals("CANVASWIDTH:"))
            {
                // The token value becomes the size text; an empty value turns into DefaultSize.
                yma(token.rsatfw);
                handled = true;
            }

            if (token.rsatfq.Equals("CANVWIDTH:"))
            {
                igkvyz(pwweyr.bddbwd("", 63418));
                handled = true;
            }

            if (token.rsatfq.Equals("CANVHEIGHT:"))
            {
                igkvyz(pwweyr.bddbwd("", 63418));
                handled = true;
            }

            if (token.rsatfq.Equals("ROTATION:"))
            {
                igkvyz(pwweyr.bddbwd("", 59570));
                handled = true;
            }

            if (token.rsatfq.Equals("CMYK:"))
            {
                igkvyz(pwweyr.bddbwd("", 63444));
                handled = true;
            }

            if (token.rsatfq.Equals("CONTEXT_Filter:"))
            {
                igkvyz(pwweyr.bddbwd("", 60042));
                handled = true;
            }

            if (token.rsatfq.Equals("RGBA:"))
            {
                igkvyz(pwweyr.bddbwd("", 60097));
                handled = true;
            }

            if (token.rsatfq.Equals("GLOBALALPHA:"))
            {
                igkvyz(pwweyr.bddbwd("", 62102));
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 58514)))
            {
                igkvyz(pwweyr.bddbwd("", 60246));
                handled = true;
            }

            if (token.rsatfq.Equals("globalAlpha: != "))
            {
                igkvzc(token.rsatfw);
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWOFFSETX:"))
            {
                ylz(token.rsatfw);
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWOFFSET:"))
            {
                igkvzd("SHADOWOFFSET:");
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWOFFSETY:"))
            {
                igkvzd("SHADOWOFFSETY:");
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWOFFSITEY:"))
            {
                igkvzd("SHADOWOFFSITEY:");
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWBLUR:"))
            {
                igkvzd("SHADOWBLUR:");
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWNAME:"))
            {
                igkvzd("SHADOWNAME:");
                handled = true;
            }

            if (token.rsatfq.Equals("SHADOWOPACITY:"))
            {
                igkvzd("SHADOWOPACITY:");
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 58612)))
            {
                igkvzd(pwweyr.bddbwd("", 58612));
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 62828)))
            {
                igkvzd(pwweyr.bddbwd("", 62828));
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 62508)))
            {
                // Mode values come from pwweyq.fcnweh; only a result equal to 0, 1 or 3 makes
                // xqngdf capture characters.
                captureMode = pwweyq.fcnweh(6);
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 58187)))
            {
                captureMode = pwweyq.fcnweh(5);
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 58112)))
            {
                captureMode = pwweyq.fcnweh(1);
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 61564)))
            {
                captureMode = pwweyq.fcnweh(2);
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 59690)))
            {
                igkvze(pwweyr.bddbwd("", 59690));
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 61514)))
            {
                igkvze(pwweyr.bddbwd("", 61514));
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 61564)))
            {
                captureMode = pwweyq.fcnweh(28);
                handled = true;
            }

            if (token.rsatfq.Equals(pwweyr.bddbwd("", 63511)))
            {
                igkvyx(token.rsatfw);
                handled = true;
            }

            // After dispatch, the token is kept in the base field vwfbvg.
            vwfbvg = token;
            return handled;
        }

        public override bool xqngdi() => true;

        public override bool xqngdj() => true;

        /// <summary>
        /// int.Parse throws FormatException on text that is not an integer, including an empty
        /// string.
        /// </summary>
        public void ylz(string text) => primaryValue = int.Parse(text);

        public void yma(string text)
        {
            if (text.Length == 0)
                text = DefaultSize;

            sizeText = text;
        }

        public void igkvyx(string text) => description = text;

        public void igkvyy(string text) => alternateName = text;

        public void igkvyz(string text) => category = text;

        public void igkvza(string text) => resourceName = text;

        public void igkvzb(string text) => resourceKey = text;

        /// <summary>
        /// Setting the same owner again does nothing. A different owner rebuilds everything through
        /// Initialize, which drops all stored entries and fetches the registry again.
        /// </summary>
        public override void xqngdk(pwwdwp owner)
        {
            if (vwfbvi != null && vwfbvi.Equals(owner))
                return;

            vwfbvi = owner;
            Initialize(true);
        }

        /// <summary>
        /// Like ylz, int.Parse throws on text that is not an integer.
        /// </summary>
        public void igkvzc(string text) => secondaryValue = int.Parse(text);

        public void igkvzd(string text) => style = text;

        /// <summary>
        /// Resets every per-entry field and returns the mode to name mode; the resources table and
        /// registry are kept.
        /// </summary>
        public override void xqngdl()
        {
            style = string.Empty;
            category = string.Empty;
            resourceName = string.Empty;
            resourceKey = string.Empty;
            description = string.Empty;
            primaryValue = 0;
            variant = string.Empty;
            secondaryValue = 0;
            captureMode = ModeName;
            sizeText = string.Empty;
            alternateName = string.Empty;
            extraText = string.Empty;
        }

        public void igkvze(string text) => variant = text;
    }
}
