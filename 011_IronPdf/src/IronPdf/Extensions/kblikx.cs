/*
 * Builds a table of parsed conditions from a stream of element and character callbacks. mxukus
 * reads each element's name (pqntxd) and value (pqntxj) into rule fields or switches state. mxukuq
 * adds characters to the buffer that state selects, and mxukur commits a description through
 * StoreCondition. StoreCondition registers alias and text with the engine's kblikk and caches a
 * resolved kbligu per alias, which bamjds then returns. The engine in bxbdgm is shared state:
 * StoreCondition uses it without a null check, so one must be set first.
 */
using kblisw;
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class kblikx : kbliku
	{
		private const string ZeroText = "0";

		private const int ActionState = 1;

		private const int AttributeState = 4;

		private const int SkipState = 5;

		private const int ConditionState = 2;

		private const int DescriptionState = 0;

		private const int AttributeValueState = 3;

		private int parsedValue;

		/// <summary>
		/// Maps each alias to the kbligu resolved for it; a later condition with the same alias
		/// replaces the earlier entry.
		/// </summary>
		private System.Collections.Hashtable attributesByAlias;

		private int parsedNum;

		private kblikk attributes;

		/// <summary>
		/// Chooses which text buffer mxukuq appends to; mxukus sets it and mxukur resets it.
		/// </summary>
		private int state;

		private string ruleId = string.Empty;

		private string criteria = string.Empty;

		private string action = string.Empty;

		private string level = string.Empty;

		private string description = string.Empty;

		private string alias = string.Empty;

		private string attributeValue = string.Empty;

		private string transform = string.Empty;

		private string preAction = string.Empty;

		/// <summary>
		/// Initialize does not run here, so attributesByAlias stays null until mxukuv assigns an
		/// engine; calling bamjds before that throws NullReferenceException.
		/// </summary>
		public kblikx() : base((kblikl)null)
		{
		}

		public kblikx(kblikl engine) : base(engine)
		{
			ruleId = string.Empty;
			criteria = string.Empty;
			action = string.Empty;
			level = string.Empty;
			description = string.Empty;
			alias = string.Empty;
			attributeValue = string.Empty;
			transform = string.Empty;
			preAction = string.Empty;
			Initialize((kbljmm.ohbdnm(1) != 0));
		}

		private void ResetAttributeCache()
		{
			kbligv.tanprp();
		}

		private void Initialize(bool reset)
		{
			// A new table replaces the old one, so entries cached under a previous engine are
			// dropped.
			attributesByAlias = new System.Collections.Hashtable();
			kblikl engine = bxbdgm;
			// attributes is only fetched from a non-null engine; StoreCondition later calls into
			// it without checking.
			if (engine != null) {
				attributes = bxbdgm.ylu();
			}
			mxukuw();
			if (reset) {
				ResetAttributeCache();
			}
		}

		/// <summary>
		/// Commits the buffered description under the current alias. It returns early, doing
		/// nothing, when the trimmed description or the alias is empty.
		/// </summary>
		private void StoreCondition()
		{
			description = description.Trim();
			if (description.Length == 0) {
				return;
			}
			if (alias.Length == 0) {
				return;
			}
			// When the marker string appears in the description, the description is cut at its
			// first occurrence, so text from the marker onward is not stored.
			if (description.Length > kbljmm.ohbdnm(0) && description.IndexOf(kbljmn.uemyro("", 57556), (System.StringComparison)kbljmm.ohbdnm(2)) >= kbljmm.ohbdnm(0)) {
				description = description.Substring(kbljmm.ohbdnm(0), description.IndexOf(kbljmn.uemyro("", 57556), (System.StringComparison)kbljmm.ohbdnm(2)));
			}
			if (!bxbdgm.ymc()) {
				// The rule id is parsed as an int, with a fixed default when ruleId is empty; a
				// non-numeric id throws FormatException. If registering the description fails and
				// an action exists, the action text is registered under the same alias instead.
				if (!attributes.vymddv(alias, description, int.Parse(ruleId == string.Empty ? kbljmn.uemyro("", 63262) : ruleId)) && action.Length > kbljmm.ohbdnm(0)) {
					attributes.vymddv(alias, action, int.Parse(ruleId == string.Empty ? kbljmn.uemyro("", 63262) : ruleId));
				}
			}
			if (bxbdgm.yma()) {
				string text = description;
				// Resolution tries the description first and then the action. If both leave rtkoyp
				// null, it falls back to the fixed names below.
				kbligu attribute = bamjdr(text);
				if (attribute.rtkoyp == null && action.Length > kbljmm.ohbdnm(0)) {
					attribute = bamjdr(action);
				}
				if (attribute.rtkoyp == null) {
					// The test is reversed: it asks whether each fixed name contains the
					// description, so a short fragment matches the first name that holds it. If no
					// name matches, the second name is the default.
					if (kbljmn.uemyro("", 63380).IndexOf(text, (System.StringComparison)kbljmm.ohbdnm(28)) > -1) {
						attribute = kbligv.yiz(kbljmn.uemyro("", 63380));
					}
					else {
						if (kbljmn.uemyro("", 60812).IndexOf(text, (System.StringComparison)kbljmm.ohbdnm(28)) > -1) {
							attribute = kbligv.yiz(kbljmn.uemyro("", 60812));
						}
						else {
							if (kbljmn.uemyro("", 58739).IndexOf(text, (System.StringComparison)kbljmm.ohbdnm(28)) > -1) {
								attribute = kbligv.yiz(kbljmn.uemyro("", 58739));
							}
							else {
								if (kbljmn.uemyro("", 57987).IndexOf(text, (System.StringComparison)kbljmm.ohbdnm(28)) > -1) {
									attribute = kbligv.yiz(kbljmn.uemyro("", 57987));
								}
								else {
									if (kbljmn.uemyro("", 58950).IndexOf(text, (System.StringComparison)kbljmm.ohbdnm(28)) > -1) {
										attribute = kbligv.yiz(kbljmn.uemyro("", 58950));
									}
									else {
										attribute = kbligv.yiz(kbljmn.uemyro("", 60812));
									}
								}
							}
						}
					}
				}
				attributesByAlias[alias] = attribute;
			}
			mxukuw();
		}

		public override bool mxukup()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		/// <summary>
		/// The Hashtable returns null for an alias that was never stored, so callers must handle a
		/// missing entry.
		/// </summary>
		public kbligu bamjds(string key)
		{
			return (kbligu)attributesByAlias[key];
		}

		public override bool mxukuq(int character)
		{
			switch (state) {
			case DescriptionState:
				// Characters arrive one at a time and are appended; states without a case here
				// drop their text.
				description += ((char)character).ToString();
				break;
			case ActionState:
				action += ((char)character).ToString();
				break;
			case AttributeValueState:
				attributeValue += ((char)character).ToString();
				break;
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukur()
		{
			// Only text collected while in the description state is committed; any other state
			// just resets.
			if (state == DescriptionState) {
				StoreCondition();
			}
			state = kbljmm.ohbdnm(0);
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukus(kblilf element)
		{
			// result gets the same expression in every branch, so the element name does not change
			// the return value.
			bool result = kbljmm.ohbdnm(1) != 0;
			if (element.pqntxd.Equals(kbljmn.uemyro("", 61930))) {
				bamjdx(element.pqntxj);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60271))) {
				ymq(element.pqntxj);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 58669))) {
				bamjdv(kbljmn.uemyro("", 61016));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 58717))) {
				bamjdv(kbljmn.uemyro("", 61016));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59274))) {
				bamjdv(kbljmn.uemyro("", 57652));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60734))) {
				bamjdv(kbljmn.uemyro("", 60195));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 62529))) {
				bamjdv(kbljmn.uemyro("", 58504));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 62597))) {
				bamjdv(kbljmn.uemyro("", 60083));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59598))) {
				bamjdv(kbljmn.uemyro("", 61907));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 58487))) {
				bamjdv(kbljmn.uemyro("", 61962));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59733))) {
				bamjdy(element.pqntxj);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 61509))) {
				ymp(element.pqntxj);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 61606))) {
				bamjdz(kbljmn.uemyro("", 61606));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59090))) {
				bamjdz(kbljmn.uemyro("", 59090));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 62577))) {
				bamjdz(kbljmn.uemyro("", 62577));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 57531))) {
				bamjdz(kbljmn.uemyro("", 57531));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59554))) {
				bamjdz(kbljmn.uemyro("", 59554));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60771))) {
				bamjdz(kbljmn.uemyro("", 60771));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59537))) {
				bamjdz(kbljmn.uemyro("", 59537));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60499))) {
				bamjdz(kbljmn.uemyro("", 60499));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60918))) {
				// These four branches switch the target buffer for the character data that follows
				// instead of storing a value.
				state = kbljmm.ohbdnm(6);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59740))) {
				state = kbljmm.ohbdnm(5);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 60966))) {
				state = kbljmm.ohbdnm(1);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 58083))) {
				state = kbljmm.ohbdnm(2);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59443))) {
				bamjea(kbljmn.uemyro("", 59443));
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 59689))) {
				bamjea(kbljmn.uemyro("", 59689));
				result = kbljmm.ohbdnm(1) != 0;
			}
			// This name is also tested further up, and this later assignment replaces the state
			// set there.
			if (element.pqntxd.Equals(kbljmn.uemyro("", 58083))) {
				state = kbljmm.ohbdnm(28);
				result = kbljmm.ohbdnm(1) != 0;
			}
			if (element.pqntxd.Equals(kbljmn.uemyro("", 62065))) {
				bamjdt(element.pqntxj);
				result = kbljmm.ohbdnm(1) != 0;
			}
			// Keeps the last element handled, whatever its name, on the base class.
			bxbdgk = element;
			return result;
		}

		public override bool mxukut()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public override bool mxukuu()
		{
			return kbljmm.ohbdnm(1) != 0;
		}

		public void ymp(string value)
		{
			// int.Parse throws FormatException for non-numeric text and OverflowException for
			// values outside Int32.
			parsedValue = int.Parse(value);
		}

		public void ymq(string value)
		{
			int length = value.Length;
			// An empty id becomes a fixed default string, so ruleId is never left empty by this
			// setter.
			if (length == 0) {
				value = kbljmn.uemyro("", 63715);
			}
			ruleId = value;
		}

		public void bamjdt(string value)
		{
			criteria = value;
		}

		public void bamjdu(string value)
		{
			action = value;
		}

		public void bamjdv(string value)
		{
			level = value;
		}

		public void bamjdw(string value)
		{
			description = value;
		}

		public void bamjdx(string value)
		{
			alias = value;
		}

		public override void mxukuv(kblikl engine)
		{
			kblikl current = bxbdgm;
			if (current != null) {
				// Setting the same engine again returns early and keeps the cached table; any
				// other engine re-initializes and clears it.
				if (bxbdgm.Equals(engine)) {
					return;
				}
			}
			bxbdgm = engine;
			Initialize((kbljmm.ohbdnm(1) != 0));
		}

		public void bamjdy(string value)
		{
			// int.Parse throws FormatException for non-numeric text and OverflowException for
			// values outside Int32.
			parsedNum = int.Parse(value);
		}

		public void bamjdz(string value)
		{
			transform = value;
		}

		public void bamjea(string value)
		{
			preAction = value;
		}
	}
}
