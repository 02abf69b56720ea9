/*
 * Gathers the text of one keyword-driven group into a keyed table of resolved entries, and can
 * also record each name with the owner's registry. The owner feeds it characters through xhkqot,
 * keyword instructions through xhkqov, and a group end through xhkqou. Instructions set the key,
 * the number text, the option fields and the mode. The mode decides which text field collects the
 * incoming characters. When a group ends in mode 0, Commit trims and checks the collected name,
 * may register it, resolves an entry with fallbacks, and stores it under the key, where cqqcwy can
 * later read it. Entries and the registry are rebuilt whenever a different owner is bound, so
 * earlier results do not carry over.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class newzxh : newzxe
	{
		private const string DefaultNumberText = "0";

        private const int ModeAlternateName = 1;

        private const int ModeSuspended = 4;

        private const int ModeIgnore = 5;

        private const int ModeDiscard = 2;

		private const int ModeName = 0;

		private const int ModeExtraText = 3;


		/// <summary>
		/// Set from an instruction argument by ymy through int.Parse, so non-numeric text throws
		/// FormatException.
		/// </summary>
		private int numericOption;

		/// <summary>
		/// Number passed to the registry in Commit; when it is empty, Commit parses a fixed default
		/// text instead.
		/// </summary>
		private string numberText = string.Empty;

		private string caption = string.Empty;

		/// <summary>
		/// Fallback name, collected in ModeAlternateName; Commit retries both the registry and the
		/// entry lookup with it when the main name fails.
		/// </summary>
		private string alternateName = string.Empty;

		/// <summary>
		/// Maps each committed key to its resolved entry; a later commit with the same key replaces
		/// the earlier entry. It stays null after the parameterless constructor until xhkqoy binds
		/// an owner.
		/// </summary>
		private Hashtable entries;

		private string category = string.Empty;

		private string name = string.Empty;

		private string key = string.Empty;

		/// <summary>
		/// Parsed by cqqcxe with int.Parse, so it has the same FormatException rule as
		/// numericOption.
		/// </summary>
		private int secondaryNumericOption;

		/// <summary>
		/// Collects characters only while the mode equals ModeExtraText.
		/// </summary>
		private string extraText = string.Empty;

		/// <summary>
		/// Taken from the owner's yme in Initialize; if no owner is bound, the previous value is
		/// kept.
		/// </summary>
		private newzwu registry;

		/// <summary>
		/// Chooses the destination for characters in xhkqot; only ModeName, ModeAlternateName and
		/// ModeExtraText keep characters, and every other value drops them.
		/// </summary>
		private int mode;

		private string variant = string.Empty;

		private string kind = string.Empty;

		public newzxh()
			: base(null)
		{
		}

        /// <summary>
        /// Resets every text field before Initialize, so that the entries and the registry come
        /// from this owner.
        /// </summary>
        public newzxh(newzwv owner) : base(owner)
		{
			numberText = string.Empty;
			caption = string.Empty;
			alternateName = string.Empty;
			category = string.Empty;
			name = string.Empty;
			key = string.Empty;
			extraText = string.Empty;
			variant = string.Empty;
			kind = string.Empty;
			Initialize(nexayw.uugero(2) != 0);
		}

		private void ClearCache()
		{
			newztf.xaofov();
		}

        /// <summary>
        /// Any previously resolved entries are lost here, because a new table replaces the old one.
        /// </summary>
        private void Initialize(bool clearCache)
        {
            entries = new Hashtable();
            newzwv current = kptmfp;
            // The registry lookup needs an owner; without one, Commit would fail later when it
            // calls kptmfp.
            if (current != null)
            {
                registry = kptmfp.yme();
            }
            xhkqoz();
            // The newztf.xaofov call runs only when the caller asks for it, after the base reset
            // in xhkqoz.
            if (clearCache)
            {
                ClearCache();
            }
        }

        /// <summary>
        /// Called from xhkqou only when the mode is 0; it turns the collected name and key into a
        /// registry record and a table entry.
        /// </summary>
        private void Commit()
		{
            // Trimming happens before the length check, so a name made only of whitespace counts
            // as empty and nothing is committed.
            name = name.Trim();
            if (name.Length == 0)
            {
                return;
            }
            // Both early returns skip the closing xhkqoz call, so the base reset happens only
            // after a full commit.
            if (key.Length == 0)
            {
                return;
            }
            // Keeps only the text ahead of the first case-insensitive match of a marker string, so
            // anything from the marker on is not used for lookups.
            if (name.Length > nexayw.uugero(0) && name.IndexOf(nexayx.ecopfq("XJYQWYBR", 60401), StringComparison.CurrentCultureIgnoreCase) >= nexayw.uugero(0))
            {
                name = name.Substring(nexayw.uugero(0), name.IndexOf(nexayx.ecopfq("XJYQWYBR", 60401), StringComparison.CurrentCultureIgnoreCase));
            }
            // Registration and entry resolution are gated separately by the owner's ymm and ymk
            // flags, so either one, both or neither may run.
            if (kptmfp.ymm())
            {
                // The alternate name is tried only when registering the main name returns false
                // and an alternate name was collected.
                if (!registry.sfahif(key, name, int.Parse(numberText == string.Empty ? nexayx.ecopfq("SX", 59649) : numberText)) && alternateName.Length > nexayw.uugero(0))
                {
                    registry.sfahif(key, alternateName, int.Parse(numberText == string.Empty ? nexayx.ecopfq("SX", 59649) : numberText));
                }
            }
            if (kptmfp.ymk())
            {
                string lookupName = name;
                newzte entry = cqqcwx(lookupName);
                // The cqqcwx lookup is tried with the main name first, and with the alternate name
                // only if the first result has no qkiatw.
                if (entry.qkiatw == null && alternateName.Length > nexayw.uugero(0))
                {
                    entry = cqqcwx(alternateName);
                }
                if (entry.qkiatw == null)
                {
                    // Each test asks whether the fixed candidate string contains the lookup name,
                    // not the other way round. The first candidate that matches is used, so a name
                    // that is a fragment of several candidates takes the earliest one.
                    if (nexayx.ecopfq("LHCVFM", 58833).IndexOf(lookupName, StringComparison.Ordinal) > -1)
                    {
                        entry = newztf.yjs(nexayx.ecopfq("LHCVFM", 58833));
                    }
                    else if (nexayx.ecopfq("YTXZGXYJX", 60209).IndexOf(lookupName, StringComparison.Ordinal) > -1)
                    {
                        entry = newztf.yjs(nexayx.ecopfq("YTXZGXYJX", 60209));
                    }
                    else if (nexayx.ecopfq("WMDEJEMFY", 63587).IndexOf(lookupName, StringComparison.Ordinal) > -1)
                    {
                        entry = newztf.yjs(nexayx.ecopfq("WMDEJEMFY", 63587));
                    }
                    else if (nexayx.ecopfq("BJLSKBWD", 58794).IndexOf(lookupName, StringComparison.Ordinal) > -1)
                    {
                        entry = newztf.yjs(nexayx.ecopfq("BJLSKBWD", 58794));
                    }
                    else if (nexayx.ecopfq("NEQBHQEB", 57477).IndexOf(lookupName, StringComparison.Ordinal) > -1)
                    {
                        entry = newztf.yjs(nexayx.ecopfq("NEQBHQEB", 57477));
                    }
                    else
                    {
                        // When no candidate contains the name, the entry falls back to the same
                        // candidate as the second test.
                        entry = newztf.yjs(nexayx.ecopfq("YTXZGXYJX", 60209));
                    }
                }
                // Stored under the key whatever the fallback path was, so cqqcwy returns an entry
                // for every key that was fully committed.
                entries[key] = entry;
            }
            xhkqoz();
        }

        public override bool xhkqos()
        {
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Hashtable returns null for a key that was never committed.
        /// </summary>
        public newzte cqqcwy(string entryKey)
        {
            return (newzte)entries[entryKey];
        }

        /// <summary>
        /// Each character code is narrowed to a char and appended to the text field chosen by the
        /// current mode.
        /// </summary>
        public override bool xhkqot(int character)
        {
            switch (mode)
            {
                case ModeName:
                    name += ((char)character).ToString();
                    break;
                case ModeAlternateName:
                    alternateName += ((char)character).ToString();
                    break;
                case ModeExtraText:
                    extraText += ((char)character).ToString();
                    break;
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Marks the end of a group: it commits only in name mode, then resets the mode to the
        /// value from nexayw.uugero(0).
        /// </summary>
        public override bool xhkqou()
        {
            if (mode == 0)
            {
                Commit();
            }
            mode = nexayw.uugero(0);
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Every comparison is a separate if rather than else-if, so all the checks run, and when
        /// several of them set the same field, the last match wins. The instruction is saved to
        /// kptmfn whatever the outcome.
        /// </summary>
        public override bool xhkqov(newzxp instruction)
        {
            bool handled = nexayw.uugero(2) != 0;
            // The key comes from the instruction argument; Commit does nothing until a key has
            // been set.
            bool isKey = instruction.agmgwk.Equals(nexayx.ecopfq("GANHGE", 58114));
            if (isKey)
            {
                cqqcxd(instruction.agmgwq);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVHD", 58164)))
            {
                ymz(instruction.agmgwq);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLZWL", 63091)))
            {
                cqqcxb(nexayx.ecopfq("", 60965));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("Q", 58584)))
            {
                cqqcxb(nexayx.ecopfq("", 60965));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKIVXV", 60635)))
            {
                cqqcxb(nexayx.ecopfq("", 62925));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKYVS", 58817)))
            {
                cqqcxb(nexayx.ecopfq("UTYQJVGCAA", 59412));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKXIOI", 61946)))
            {
                cqqcxb(nexayx.ecopfq("", 58966));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKICGDR", 62015)))
            {
                cqqcxb(nexayx.ecopfq("", 63627));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKXLOI", 59968)))
            {
                cqqcxb(nexayx.ecopfq("UFGUQIZKXE", 59541));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("DXLVKXQEI", 59063)))
            {
                cqqcxb(nexayx.ecopfq("", 58879));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("", 57540)))
            {
                cqqcxe(instruction.agmgwq);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("ABVRNZDIGPZA", 59551)))
            {
                ymy(instruction.agmgwq);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("YWVRNZ", 61209)))
            {
                cqqcxf(nexayx.ecopfq("YWVRNZ", 61209));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("YWVRNZVOI", 60476)))
            {
                cqqcxf(nexayx.ecopfq("YWVRNZVOI", 60476));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("YWVRNZICGDR", 59053)))
            {
                cqqcxf(nexayx.ecopfq("YWVRNZICGDR", 59053));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("YWVRNZKEBTB", 63608)))
            {
                cqqcxf(nexayx.ecopfq("YWVRNZKEBTB", 63608));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("WGNQFKICGDR", 59941)))
            {
                cqqcxf(nexayx.ecopfq("WGNQFKICGDR", 59941));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("WGNQFKXLOI", 59097)))
            {
                cqqcxf(nexayx.ecopfq("WGNQFKXLOI", 59097));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("WGNQFKXQEI", 60164)))
            {
                cqqcxf(nexayx.ecopfq("WGNQFKXQEI", 60164));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("WGNQFKXIOI", 61599)))
            {
                cqqcxf(nexayx.ecopfq("WGNQFKXIOI", 61599));
                handled = nexayw.uugero(2) != 0;
            }
            // These four keywords only switch the mode, which changes where later characters go.
            if (instruction.agmgwk.Equals(nexayx.ecopfq("USOHN", 58099)))
            {
                mode = nexayw.uugero(20);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("GJDVYQB", 60947)))
            {
                mode = nexayw.uugero(5);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("ZVXPV", 57567)))
            {
                mode = nexayw.uugero(2);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("SPGMT", 58076)))
            {
                mode = nexayw.uugero(1);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("EUBLHFY", 58483)))
            {
                cqqcxg(nexayx.ecopfq("EUBLHFY", 58483));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("ECXXFWCU", 61164)))
            {
                cqqcxg(nexayx.ecopfq("ECXXFWCU", 61164));
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("SPGMT", 58076)))
            {
                mode = nexayw.uugero(34);
                handled = nexayw.uugero(2) != 0;
            }
            if (instruction.agmgwk.Equals(nexayx.ecopfq("ZIDMXSEA", 62601)))
            {
                cqqcwz(instruction.agmgwq);
                handled = nexayw.uugero(2) != 0;
            }
            kptmfn = instruction;
            return handled;
        }

		public override bool xhkqow()
		{
			return nexayw.uugero(2) != 0;
		}

		public override bool xhkqox()
		{
			return nexayw.uugero(2) != 0;
		}

		public void ymy(string value)
		{
			numericOption = int.Parse(value);
		}

        /// <summary>
        /// An empty argument is replaced by a fixed default text before it is stored.
        /// </summary>
        public void ymz(string value)
        {
            if (value.Length == 0)
            {
                value = nexayx.ecopfq("PNG", 62324);
            }
            numberText = value;
        }

		public void cqqcwz(string value)
		{
			caption = value;
		}

		public void cqqcxa(string value)
		{
			alternateName = value;
		}

		public void cqqcxb(string value)
		{
			category = value;
		}

		public void cqqcxc(string value)
		{
			name = value;
		}

		public void cqqcxd(string value)
		{
			key = value;
		}

        /// <summary>
        /// Binding the same owner again changes nothing. Any other owner, including the first one
        /// after the parameterless constructor, rebuilds the entries and the registry.
        /// </summary>
        public override void xhkqoy(newzwv owner)
        {
            newzwv current = kptmfp;
            if (current != null && kptmfp.Equals(owner))
            {
                return;
            }
            kptmfp = owner;
            Initialize(nexayw.uugero(2) != 0);
        }

		public void cqqcxe(string value)
		{
			secondaryNumericOption = int.Parse(value);
		}

		public void cqqcxf(string value)
		{
			variant = value;
		}

		public void cqqcxg(string value)
		{
			kind = value;
		}
	}
}
