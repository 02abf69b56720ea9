/*
 * Maps document-language enum values to display names through a static table of
 * DocumentExtensionHandler entries, which the static constructor fills once and then publishes
 * through HandlerMapping. An instance holds only a CultureInfo, and that culture decides whether
 * GetLanguageString returns an entry's Name or its LocalName. Every name lookup goes through
 * GetHandler, a linear scan that throws when no entry matches. NameToEnum and
 * GetSoftwareLanguageString turn numeric codes into DocumentLanguage values through
 * TiffEnum.LookupName, and GetSoftwareLanguageString falls back to a dotted numeric string when a
 * software language is not flagged as known. GetSupportedLanguages copies the Language of each
 * table slot, and can leave out slot zero.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The class is sealed and has no instance state besides the culture, so two instances built
	/// with the same culture give identical answers. All table data is static and shared by every
	/// instance.
	/// </summary>
	internal sealed class LangParser
	{
		/// <summary>
		/// This is the lookup table read by GetHandler and GetSupportedLanguages. Slot order
		/// matters in two ways: GetHandler returns the lowest-index entry whose Language matches,
		/// and GetSupportedLanguages(false) drops slot zero. The field is not readonly, so other
		/// code in the assembly can replace the array, and both readers then see the new array on
		/// their next call.
		/// </summary>
		internal static DocumentExtensionHandler[] HandlerMapping;

		/// <summary>
		/// The culture is fixed when the instance is built and never reassigned. Later changes to
		/// the thread's UI culture do not reach an existing instance. A null culture passes the
		/// constructor but makes GetLanguageString throw NullReferenceException when it reads
		/// TwoLetterISOLanguageName.
		/// </summary>
		private readonly CultureInfo _culture;

		/// <summary>
		/// The current UI culture is read once, at construction. An instance created before the
		/// culture changes keeps the old value, so callers that switch culture at run time need a
		/// new LangParser.
		/// </summary>
		public LangParser() : this(CultureInfo.CurrentUICulture)
		{
		}

		/// <summary>
		/// The culture is stored without a null check, so a null argument only fails later, on the
		/// first GetLanguageString call.
		/// </summary>
		public LangParser(CultureInfo languageTag)
		{
			_culture = languageTag;
		}

		/// <summary>
		/// This scans HandlerMapping from index 0 upward and returns the first entry whose Language
		/// equals the argument. The cost is linear in the table length. Because
		/// DocumentExtensionHandler is a struct, the caller gets a copy, and changing its fields
		/// does not alter the table.
		/// </summary>
		private static DocumentExtensionHandler GetHandler(DocumentLanguage value)
		{
			// The bound is read from the current array on each pass. If two slots carried the same
			// Language, only the one at the lower index could ever be returned.
			for (int i = 0; i < HandlerMapping.Length; i++)
			{
				DocumentExtensionHandler result = HandlerMapping[i];
				if (result.Language == value)
				{
					return result;
				}
			}
			// The loop finds no match only when the value appears in no slot. Callers such as
			// GetLanguageString and GetSoftwareLanguageString let this exception through
			// unchanged, so an unknown language surfaces to their callers as
			// UnsupportedLanguageException, not as a null or empty name.
			throw new UnsupportedLanguageException("Language is not supported");
		}

		/// <summary>
		/// The conversion is delegated to TiffEnum.LookupName, and that method's
		/// (DocumentLanguage)(-1) result is treated as "not found". A successful result is returned
		/// without checking HandlerMapping, so a value returned here can still make GetHandler
		/// throw if the table has no entry for it.
		/// </summary>
		public static DocumentLanguage NameToEnum(uint value)
		{
			DocumentLanguage result = TiffEnum.LookupName(value);
			// The check compares against the sentinel cast to the enum type. Any other value,
			// including ones not declared in DocumentLanguage, passes through as a valid result.
			if (result == (DocumentLanguage)(-1))
			{
				// The exception names the argument "documentName" even though the parameter is
				// called value. Callers that inspect ParamName will see that string.
				throw new ArgumentException("Document identification string is not known", "documentName");
			}
			return result;
		}

		/// <summary>
		/// This copies the Language of each table slot into a new array in table order. With
		/// includeUnknown false it starts at slot 1, so slot zero is left out. Example: with a
		/// 5-slot table, true gives 5 values from slots 0 to 4, and false gives 4 values from slots
		/// 1 to 4. Each call allocates a fresh array, so callers may modify the result freely.
		/// </summary>
		public static DocumentLanguage[] GetSupportedLanguages(bool includeUnknown)
		{
			int num = HandlerMapping.Length;
			// The result length is the table length, minus one when slot zero is excluded. A
			// zero-length table with includeUnknown false would ask for a negative size, and C#
			// throws OverflowException for that.
			DocumentLanguage[] array = new DocumentLanguage[num - (includeUnknown ? 0 : 1)];
			// num3 walks the source table and num4 walks the result. They start one apart when
			// slot zero is skipped, which keeps the result packed from index 0.
			int num3 = includeUnknown ? 0 : 1;
			int num4 = 0;
			// The loop ends at the table length, so the result is filled completely. The two
			// counters always advance together, so num4 never passes the end of the result.
			while (num3 < num)
			{
				array[num4] = HandlerMapping[num3].Language;
				num3++;
				num4++;
			}
			return array;
		}

		/// <summary>
		/// The name is resolved in two steps: GetHandler finds the entry, or throws
		/// UnsupportedLanguageException, and then the stored culture picks which string field to
		/// return. No formatting or fallback is applied, so the result is whatever the table slot
		/// holds, including null if that field was never set.
		/// </summary>
		public string GetLanguageString(DocumentLanguage documentLanguage)
		{
			DocumentExtensionHandler handler = GetHandler(documentLanguage);
			// Only the culture's two-letter ISO language name decides the branch. When it is
			// exactly "ha", the entry's LocalName is returned; every other culture, including the
			// invariant culture, gets Name. The comparison is ordinal string equality.
			return _culture.TwoLetterISOLanguageName == "ha" ? handler.LocalName : handler.Name;
		}

		/// <summary>
		/// This builds a display string for a software language in one of two ways. When IsKnown is
		/// false, it formats four numbers joined by dots. When IsKnown is true, it maps Code
		/// through TiffEnum.LookupName and then uses GetLanguageString, so the result follows the
		/// stored culture in the same way as a document-language lookup.
		/// </summary>
		public string GetSoftwareLanguageString(SoftwareLanguage softwareLanguage)
		{
			// In the unknown branch, the first number is Constants.Real(16) times Value, cast to
			// int, which truncates toward zero; a product of 3.9 prints as 3, and -3.9 as -3. The
			// known branch skips NameToEnum's sentinel check, so if LookupName returns
			// (DocumentLanguage)(-1), the failure shows up as GetHandler's
			// UnsupportedLanguageException, not as ArgumentException.
			return !softwareLanguage.IsKnown ? $"{(int)(Constants.Real(16) * softwareLanguage.Value)}.{softwareLanguage.Version}.{softwareLanguage.Group}.{softwareLanguage.Variant}" : this.GetLanguageString(TiffEnum.LookupName(softwareLanguage.Code));
		}

		/// <summary>
		/// The runtime runs this type initializer once, before the first static member access or
		/// instance creation. The table is therefore complete before GetHandler,
		/// GetSupportedLanguages or any constructor uses it. Each entry holds a language value, a
		/// SoftwareLanguages preset, a numeric code and two StringTable strings, placed at the slot
		/// named by its Constants.Int32 index. If any call here throws, the type becomes unusable
		/// and later accesses raise TypeInitializationException.
		/// </summary>
		static LangParser()
		{
			// The array length comes from Constants.Int32, not from the number of assignments
			// below. Slots that are never assigned keep the struct's default value, and both
			// GetHandler and GetSupportedLanguages visit them along with the filled ones.
			DocumentExtensionHandler[] handlers = new DocumentExtensionHandler[Constants.Int32(733)];
			// This entry goes in the slot indexed by Constants.Int32(0), which is the slot
			// GetSupportedLanguages(false) leaves out when that call yields zero. Its Name and
			// LocalName come from the same StringTable key, so both culture branches of
			// GetLanguageString read that same key.
			handlers[Constants.Int32(0)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(667), SoftwareLanguages.Preset133, (uint)Constants.Int32(2152), StringTable.Get(597138), StringTable.Get(597138));
			// Entries are not written in index order. The slot index, not the position in this
			// list, decides GetHandler's search order and what GetSupportedLanguages returns.
			handlers[Constants.Int32(1)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(33), SoftwareLanguages.Preset007, (uint)Constants.Int32(1200), StringTable.Get(597134), StringTable.Get(597120));
			handlers[Constants.Int32(2)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(95), SoftwareLanguages.Preset035, (uint)Constants.Int32(5002), StringTable.Get(597176), StringTable.Get(597162));
			handlers[Constants.Int32(3)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(53), SoftwareLanguages.Preset125, (uint)Constants.Int32(5003), StringTable.Get(597215), StringTable.Get(597205));
			handlers[Constants.Int32(13)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(122), SoftwareLanguages.Preset073, (uint)Constants.Int32(5004), StringTable.Get(597190), StringTable.Get(597233));
			handlers[Constants.Int32(26)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(123), SoftwareLanguages.Preset074, (uint)Constants.Int32(5005), StringTable.Get(597221), StringTable.Get(597268));
			handlers[Constants.Int32(32)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(99), SoftwareLanguages.Preset040, (uint)Constants.Int32(5006), StringTable.Get(597253), StringTable.Get(597309));
			handlers[Constants.Int32(33)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(40), SoftwareLanguages.Preset050, (uint)Constants.Int32(5007), StringTable.Get(597292), StringTable.Get(597281));
			handlers[Constants.Int32(4)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(87), SoftwareLanguages.Preset024, (uint)Constants.Int32(5008), StringTable.Get(597338), StringTable.Get(597331));
			handlers[Constants.Int32(31)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(673), SoftwareLanguages.Preset122, (uint)Constants.Int32(5009), StringTable.Get(597326), StringTable.Get(597313));
			handlers[Constants.Int32(14)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(60), SoftwareLanguages.Preset046, (uint)Constants.Int32(5010), StringTable.Get(597368), StringTable.Get(597366));
			handlers[Constants.Int32(59)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(751), SoftwareLanguages.Preset138, (uint)Constants.Int32(5011), StringTable.Get(597350), StringTable.Get(597405));
			handlers[Constants.Int32(58)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(66), SoftwareLanguages.Preset047, (uint)Constants.Int32(5012), StringTable.Get(597384), StringTable.Get(597383));
			// This entry's code is uint.MaxValue, not a Constants.Int32 value like the others. The
			// Code field is not read by any method in this class.
			handlers[Constants.Int32(78)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(668), SoftwareLanguages.Preset137, uint.MaxValue, StringTable.Get(597425), StringTable.Get(597419));
			handlers[Constants.Int32(79)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(415), SoftwareLanguages.Preset126, (uint)Constants.Int32(5013), StringTable.Get(597421), StringTable.Get(597414));
			handlers[Constants.Int32(80)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(111), SoftwareLanguages.Preset057, (uint)Constants.Int32(535), StringTable.Get(597458), StringTable.Get(597460));
			handlers[Constants.Int32(35)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(101), SoftwareLanguages.Preset043, (uint)Constants.Int32(5014), StringTable.Get(597442), StringTable.Get(597502));
			handlers[Constants.Int32(81)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(54), SoftwareLanguages.Preset120, (uint)Constants.Int32(5015), StringTable.Get(597483), StringTable.Get(597472));
			handlers[Constants.Int32(82)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(39), SoftwareLanguages.Preset096, (uint)Constants.Int32(5016), StringTable.Get(597528), StringTable.Get(597520));
			handlers[Constants.Int32(83)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(127), SoftwareLanguages.Preset078, (uint)Constants.Int32(5017), StringTable.Get(597513), StringTable.Get(597507));
			handlers[Constants.Int32(55)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(1), SoftwareLanguages.Preset001, (uint)Constants.Int32(5018), StringTable.Get(597562), StringTable.Get(597559));
			handlers[Constants.Int32(84)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(4), SoftwareLanguages.Preset008, (uint)Constants.Int32(5019), StringTable.Get(597537), StringTable.Get(597584));
			handlers[Constants.Int32(85)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(64), SoftwareLanguages.Preset106, (uint)Constants.Int32(5020), StringTable.Get(597580), StringTable.Get(597627));
			// Name and LocalName use one StringTable key here, so this language's display text
			// does not depend on the culture check in GetLanguageString.
			handlers[Constants.Int32(86)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(26), SoftwareLanguages.Preset005, (uint)Constants.Int32(5021), StringTable.Get(597623), StringTable.Get(597623));
			handlers[Constants.Int32(87)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(82), SoftwareLanguages.Preset018, (uint)Constants.Int32(5022), StringTable.Get(597609), StringTable.Get(597606));
			handlers[Constants.Int32(88)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(116), SoftwareLanguages.Preset066, (uint)Constants.Int32(5023), StringTable.Get(597659), StringTable.Get(597644));
			// Like a few other entries, this one's code argument falls outside the run of
			// consecutive Constants.Int32 arguments used by its neighbours. Since Code is not read
			// here, that does not change any lookup in this class.
			handlers[Constants.Int32(89)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(124), SoftwareLanguages.Preset075, (uint)Constants.Int32(431), StringTable.Get(597692), StringTable.Get(597672));
			handlers[Constants.Int32(90)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(113), SoftwareLanguages.Preset062, (uint)Constants.Int32(5024), StringTable.Get(597665), StringTable.Get(597714));
			handlers[Constants.Int32(91)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(148), SoftwareLanguages.Preset102, (uint)Constants.Int32(5025), StringTable.Get(597710), StringTable.Get(597752));
			handlers[Constants.Int32(92)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(48), SoftwareLanguages.Preset058, (uint)Constants.Int32(5026), StringTable.Get(597737), StringTable.Get(597737));
			handlers[Constants.Int32(93)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(733), SoftwareLanguages.Preset139, (uint)Constants.Int32(652), StringTable.Get(597731), StringTable.Get(597786));
			handlers[Constants.Int32(94)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(103), SoftwareLanguages.Preset048, (uint)Constants.Int32(5027), StringTable.Get(597791), StringTable.Get(597791));
			handlers[Constants.Int32(36)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(146), SoftwareLanguages.Preset099, (uint)Constants.Int32(5028), StringTable.Get(597776), StringTable.Get(597776));
			handlers[Constants.Int32(56)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(92), SoftwareLanguages.Preset029, (uint)Constants.Int32(5029), StringTable.Get(597771), StringTable.Get(597766));
			handlers[Constants.Int32(76)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(104), SoftwareLanguages.Preset049, (uint)Constants.Int32(5030), StringTable.Get(597809), StringTable.Get(597807));
			handlers[Constants.Int32(95)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(86), SoftwareLanguages.Preset023, (uint)Constants.Int32(5031), StringTable.Get(597796), StringTable.Get(597846));
			handlers[Constants.Int32(96)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(52), SoftwareLanguages.Preset108, (uint)Constants.Int32(5032), StringTable.Get(597831), StringTable.Get(597831));
			handlers[Constants.Int32(97)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(80), SoftwareLanguages.Preset015, (uint)Constants.Int32(5033), StringTable.Get(597880), StringTable.Get(597878));
			handlers[Constants.Int32(98)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(160), SoftwareLanguages.Preset116, (uint)Constants.Int32(5034), StringTable.Get(597869), StringTable.Get(597913));
			handlers[Constants.Int32(75)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(543), SoftwareLanguages.Preset121, (uint)Constants.Int32(5035), StringTable.Get(597909), StringTable.Get(597900));
			handlers[Constants.Int32(99)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(59), SoftwareLanguages.Preset011, (uint)Constants.Int32(5036), StringTable.Get(597894), StringTable.Get(597944));
			handlers[Constants.Int32(100)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(94), SoftwareLanguages.Preset031, (uint)Constants.Int32(5037), StringTable.Get(597938), StringTable.Get(597930));
			handlers[Constants.Int32(12)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(129), SoftwareLanguages.Preset080, (uint)Constants.Int32(5038), StringTable.Get(597920), StringTable.Get(597979));
			handlers[Constants.Int32(101)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(150), SoftwareLanguages.Preset104, (uint)Constants.Int32(5039), StringTable.Get(597962), StringTable.Get(597956));
			handlers[Constants.Int32(77)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(12), SoftwareLanguages.Preset042, (uint)Constants.Int32(5040), StringTable.Get(598004), StringTable.Get(597986));
			handlers[Constants.Int32(102)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(109), SoftwareLanguages.Preset055, (uint)Constants.Int32(5041), StringTable.Get(597989), StringTable.Get(595987));
			handlers[Constants.Int32(60)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(83), SoftwareLanguages.Preset019, (uint)Constants.Int32(5042), StringTable.Get(595982), StringTable.Get(595974));
			handlers[Constants.Int32(66)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(157), SoftwareLanguages.Preset113, (uint)Constants.Int32(1262), StringTable.Get(596018), StringTable.Get(596022));
			handlers[Constants.Int32(103)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(42), SoftwareLanguages.Preset100, (uint)Constants.Int32(5043), StringTable.Get(596010), StringTable.Get(596000));
			handlers[Constants.Int32(104)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(734), SoftwareLanguages.Preset132, (uint)Constants.Int32(5044), StringTable.Get(596062), StringTable.Get(596049));
			handlers[Constants.Int32(40)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(35), SoftwareLanguages.Preset016, (uint)Constants.Int32(5045), StringTable.Get(596040), StringTable.Get(596034));
			handlers[Constants.Int32(105)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(161), SoftwareLanguages.Preset117, (uint)Constants.Int32(5046), StringTable.Get(596090), StringTable.Get(596093));
			handlers[Constants.Int32(106)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(43), SoftwareLanguages.Preset064, (uint)Constants.Int32(5047), StringTable.Get(596087), StringTable.Get(596066));
			handlers[Constants.Int32(107)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(36), SoftwareLanguages.Preset032, (uint)Constants.Int32(5048), StringTable.Get(596113), StringTable.Get(596108));
			handlers[Constants.Int32(108)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(120), SoftwareLanguages.Preset070, (uint)Constants.Int32(5049), StringTable.Get(596158), StringTable.Get(596138));
			handlers[Constants.Int32(109)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(162), SoftwareLanguages.Preset118, (uint)Constants.Int32(5050), StringTable.Get(596135), StringTable.Get(596178));
			handlers[Constants.Int32(110)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(158), SoftwareLanguages.Preset114, (uint)Constants.Int32(5051), StringTable.Get(596168), StringTable.Get(596166));
			handlers[Constants.Int32(111)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(636), SoftwareLanguages.Preset129, (uint)Constants.Int32(5052), StringTable.Get(596223), StringTable.Get(596211));
			handlers[Constants.Int32(48)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(58), SoftwareLanguages.Preset012, (uint)Constants.Int32(5053), StringTable.Get(596201), StringTable.Get(596199));
			handlers[Constants.Int32(49)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(671), SoftwareLanguages.Preset136, (uint)Constants.Int32(5054), StringTable.Get(596232), StringTable.Get(596226));
			handlers[Constants.Int32(50)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(152), SoftwareLanguages.Preset107, (uint)Constants.Int32(5055), StringTable.Get(596229), StringTable.Get(596275));
			handlers[Constants.Int32(112)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(142), SoftwareLanguages.Preset094, (uint)Constants.Int32(5056), StringTable.Get(596264), StringTable.Get(596260));
			handlers[Constants.Int32(113)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(32), SoftwareLanguages.Preset006, (uint)Constants.Int32(5057), StringTable.Get(596304), StringTable.Get(596299));
			handlers[Constants.Int32(114)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(141), SoftwareLanguages.Preset093, (uint)Constants.Int32(5058), StringTable.Get(596344), StringTable.Get(596337));
			handlers[Constants.Int32(43)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(50), SoftwareLanguages.Preset060, (uint)Constants.Int32(5059), StringTable.Get(596334), StringTable.Get(596376));
			handlers[Constants.Int32(115)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(140), SoftwareLanguages.Preset092, (uint)Constants.Int32(5060), StringTable.Get(596363), StringTable.Get(596353));
			handlers[Constants.Int32(116)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(153), SoftwareLanguages.Preset109, (uint)Constants.Int32(5061), StringTable.Get(596409), StringTable.Get(596402));
			handlers[Constants.Int32(117)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(119), SoftwareLanguages.Preset069, (uint)Constants.Int32(5062), StringTable.Get(596407), StringTable.Get(596397));
			handlers[Constants.Int32(118)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(108), SoftwareLanguages.Preset054, (uint)Constants.Int32(5063), StringTable.Get(596442), StringTable.Get(596434));
			handlers[Constants.Int32(119)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(128), SoftwareLanguages.Preset079, (uint)Constants.Int32(5064), StringTable.Get(596419), StringTable.Get(596475));
			handlers[Constants.Int32(120)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(98), SoftwareLanguages.Preset038, (uint)Constants.Int32(5065), StringTable.Get(596470), StringTable.Get(596463));
			handlers[Constants.Int32(121)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(138), SoftwareLanguages.Preset089, (uint)Constants.Int32(5066), StringTable.Get(596452), StringTable.Get(596500));
			handlers[Constants.Int32(41)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(151), SoftwareLanguages.Preset105, (uint)Constants.Int32(5067), StringTable.Get(596537), StringTable.Get(596523));
			handlers[Constants.Int32(122)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(154), SoftwareLanguages.Preset110, (uint)Constants.Int32(5068), StringTable.Get(596574), StringTable.Get(596563));
			handlers[Constants.Int32(123)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(675), SoftwareLanguages.Preset131, (uint)Constants.Int32(5069), StringTable.Get(596555), StringTable.Get(596547));
			handlers[Constants.Int32(124)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(49), SoftwareLanguages.Preset059, (uint)Constants.Int32(5070), StringTable.Get(596602), StringTable.Get(596595));
			handlers[Constants.Int32(125)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(672), SoftwareLanguages.Preset135, (uint)Constants.Int32(5071), StringTable.Get(596584), StringTable.Get(596579));
			handlers[Constants.Int32(126)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(147), SoftwareLanguages.Preset101, (uint)Constants.Int32(5072), StringTable.Get(596635), StringTable.Get(596626));
			handlers[Constants.Int32(127)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(90), SoftwareLanguages.Preset027, (uint)Constants.Int32(5073), StringTable.Get(596619), StringTable.Get(596615));
			// The LocalName key here is also the LocalName key of the entry for Preset135. Both
			// languages would show the same local text when the culture branch selects LocalName.
			handlers[Constants.Int32(128)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(156), SoftwareLanguages.Preset112, (uint)Constants.Int32(5074), StringTable.Get(596650), StringTable.Get(596579));
			handlers[Constants.Int32(129)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(110), SoftwareLanguages.Preset056, (uint)Constants.Int32(5075), StringTable.Get(596653), StringTable.Get(596653));
			handlers[Constants.Int32(130)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(14), SoftwareLanguages.Preset010, (uint)Constants.Int32(5076), StringTable.Get(596644), StringTable.Get(596691));
			handlers[Constants.Int32(131)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(97), SoftwareLanguages.Preset037, (uint)Constants.Int32(5077), StringTable.Get(596687), StringTable.Get(596730));
			handlers[Constants.Int32(132)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(93), SoftwareLanguages.Preset030, (uint)Constants.Int32(5078), StringTable.Get(596714), StringTable.Get(596705));
			handlers[Constants.Int32(133)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(133), SoftwareLanguages.Preset084, (uint)Constants.Int32(5079), StringTable.Get(596753), StringTable.Get(596738));
			handlers[Constants.Int32(134)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(132), SoftwareLanguages.Preset083, (uint)Constants.Int32(5080), StringTable.Get(596784), StringTable.Get(596781));
			handlers[Constants.Int32(135)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(135), SoftwareLanguages.Preset086, (uint)Constants.Int32(5081), StringTable.Get(596819), StringTable.Get(596803));
			handlers[Constants.Int32(136)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(542), SoftwareLanguages.Preset124, (uint)Constants.Int32(5082), StringTable.Get(596842), StringTable.Get(596832));
			// This entry reuses the LocalName key of the Preset035 entry, so those two languages
			// share their culture-selected text.
			handlers[Constants.Int32(137)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(76), SoftwareLanguages.Preset034, (uint)Constants.Int32(5083), StringTable.Get(596893), StringTable.Get(597162));
			handlers[Constants.Int32(138)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(44), SoftwareLanguages.Preset090, (uint)Constants.Int32(5084), StringTable.Get(596879), StringTable.Get(596920));
			handlers[Constants.Int32(44)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(143), SoftwareLanguages.Preset095, (uint)Constants.Int32(5085), StringTable.Get(596905), StringTable.Get(596898));
			handlers[Constants.Int32(139)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(84), SoftwareLanguages.Preset021, (uint)Constants.Int32(5086), StringTable.Get(596953), StringTable.Get(596950));
			handlers[Constants.Int32(140)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(117), SoftwareLanguages.Preset067, (uint)Constants.Int32(5087), StringTable.Get(596941), StringTable.Get(596987));
			handlers[Constants.Int32(141)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(131), SoftwareLanguages.Preset082, (uint)Constants.Int32(5088), StringTable.Get(596976), StringTable.Get(596975));
			handlers[Constants.Int32(142)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(31), SoftwareLanguages.Preset009, (uint)Constants.Int32(5089), StringTable.Get(599066), StringTable.Get(599071));
			handlers[Constants.Int32(143)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(159), SoftwareLanguages.Preset115, (uint)Constants.Int32(5090), StringTable.Get(599056), StringTable.Get(599054));
			handlers[Constants.Int32(39)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(47), SoftwareLanguages.Preset128, (uint)Constants.Int32(5091), StringTable.Get(599098), StringTable.Get(599088));
			handlers[Constants.Int32(144)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(81), SoftwareLanguages.Preset017, (uint)Constants.Int32(5092), StringTable.Get(599086), StringTable.Get(599129));
			handlers[Constants.Int32(145)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(100), SoftwareLanguages.Preset041, (uint)Constants.Int32(5093), StringTable.Get(599112), StringTable.Get(599111));
			handlers[Constants.Int32(146)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(75), SoftwareLanguages.Preset039, (uint)Constants.Int32(5094), StringTable.Get(599155), StringTable.Get(599151));
			handlers[Constants.Int32(42)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(41), SoftwareLanguages.Preset072, (uint)Constants.Int32(5095), StringTable.Get(599197), StringTable.Get(599182));
			handlers[Constants.Int32(147)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(51), SoftwareLanguages.Preset123, (uint)Constants.Int32(5096), StringTable.Get(599228), StringTable.Get(599220));
			handlers[Constants.Int32(148)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(114), SoftwareLanguages.Preset063, (uint)Constants.Int32(5097), StringTable.Get(599203), StringTable.Get(599257));
			handlers[Constants.Int32(149)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(55), SoftwareLanguages.Preset020, (uint)Constants.Int32(5098), StringTable.Get(599254), StringTable.Get(599243));
			handlers[Constants.Int32(150)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(155), SoftwareLanguages.Preset111, (uint)Constants.Int32(5099), StringTable.Get(599244), StringTable.Get(599291));
			handlers[Constants.Int32(151)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(115), SoftwareLanguages.Preset065, (uint)Constants.Int32(5100), StringTable.Get(599286), StringTable.Get(599276));
			// This entry pairs language value Constants.Int32(0) with Preset000. Its slot is
			// indexed by Constants.Int32(64), so whether GetSupportedLanguages(false) keeps it
			// depends on that slot index, not on the language value.
			handlers[Constants.Int32(64)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(0), SoftwareLanguages.Preset000, (uint)Constants.Int32(5101), StringTable.Get(599324), StringTable.Get(599306));
			// The LocalName key repeats the one used for the Preset123 entry.
			handlers[Constants.Int32(152)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(13), SoftwareLanguages.Preset004, (uint)Constants.Int32(5102), StringTable.Get(599296), StringTable.Get(599220));
			handlers[Constants.Int32(52)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(139), SoftwareLanguages.Preset091, (uint)Constants.Int32(5103), StringTable.Get(599354), StringTable.Get(599344));
			handlers[Constants.Int32(153)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(107), SoftwareLanguages.Preset053, (uint)Constants.Int32(5104), StringTable.Get(599384), StringTable.Get(599377));
			handlers[Constants.Int32(154)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(3), SoftwareLanguages.Preset003, (uint)Constants.Int32(5105), StringTable.Get(599373), StringTable.Get(599416));
			handlers[Constants.Int32(155)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(9), SoftwareLanguages.Preset134, (uint)Constants.Int32(5106), StringTable.Get(599402), StringTable.Get(599392));
			handlers[Constants.Int32(156)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(137), SoftwareLanguages.Preset088, (uint)Constants.Int32(5107), StringTable.Get(599448), StringTable.Get(599435));
			handlers[Constants.Int32(157)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(96), SoftwareLanguages.Preset036, (uint)Constants.Int32(5108), StringTable.Get(599481), StringTable.Get(599467));
			handlers[Constants.Int32(158)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(130), SoftwareLanguages.Preset081, (uint)Constants.Int32(5109), StringTable.Get(599515), StringTable.Get(599496));
			handlers[Constants.Int32(159)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(121), SoftwareLanguages.Preset071, (uint)Constants.Int32(5110), StringTable.Get(599536), StringTable.Get(599522));
			handlers[Constants.Int32(160)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(85), SoftwareLanguages.Preset022, (uint)Constants.Int32(5111), StringTable.Get(599570), StringTable.Get(599563));
			handlers[Constants.Int32(161)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(725), SoftwareLanguages.Preset130, (uint)Constants.Int32(5112), StringTable.Get(599608), StringTable.Get(599613));
			handlers[Constants.Int32(162)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(78), SoftwareLanguages.Preset013, (uint)Constants.Int32(5113), StringTable.Get(599595), StringTable.Get(599585));
			// From here on, several slot indexes passed to Constants.Int32 match language values
			// used by earlier entries. The index argument and the language argument are
			// independent, and only the language is compared in GetHandler.
			handlers[Constants.Int32(540)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(134), SoftwareLanguages.Preset085, (uint)Constants.Int32(5114), StringTable.Get(599644), StringTable.Get(599631));
			// This code argument is the same as the one passed for the Preset035 entry, so the two
			// entries can carry equal Code values.
			handlers[Constants.Int32(54)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(56), SoftwareLanguages.Preset033, (uint)Constants.Int32(5002), StringTable.Get(599666), StringTable.Get(599663));
			handlers[Constants.Int32(543)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(118), SoftwareLanguages.Preset068, (uint)Constants.Int32(5115), StringTable.Get(599708), StringTable.Get(599691));
			handlers[Constants.Int32(673)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(149), SoftwareLanguages.Preset103, (uint)Constants.Int32(5116), StringTable.Get(599681), StringTable.Get(599743));
			handlers[Constants.Int32(51)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(136), SoftwareLanguages.Preset087, (uint)Constants.Int32(5117), StringTable.Get(599722), StringTable.Get(599768));
			handlers[Constants.Int32(542)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(416), SoftwareLanguages.Preset127, (uint)Constants.Int32(5118), StringTable.Get(599750), StringTable.Get(599794));
			handlers[Constants.Int32(53)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(125), SoftwareLanguages.Preset076, (uint)Constants.Int32(5119), StringTable.Get(599778), StringTable.Get(599783));
			handlers[Constants.Int32(415)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(126), SoftwareLanguages.Preset077, (uint)Constants.Int32(5120), StringTable.Get(599825), StringTable.Get(599823));
			handlers[Constants.Int32(416)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(540), SoftwareLanguages.Preset119, (uint)Constants.Int32(5121), StringTable.Get(599813), StringTable.Get(599858));
			handlers[Constants.Int32(47)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(77), SoftwareLanguages.Preset044, (uint)Constants.Int32(5122), StringTable.Get(599851), StringTable.Get(599847));
			handlers[Constants.Int32(636)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(105), SoftwareLanguages.Preset051, (uint)Constants.Int32(5123), StringTable.Get(599901), StringTable.Get(599895));
			// This code argument matches the one on the Preset051 entry just above.
			handlers[Constants.Int32(725)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(112), SoftwareLanguages.Preset061, (uint)Constants.Int32(5123), StringTable.Get(599881), StringTable.Get(599879));
			handlers[Constants.Int32(675)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(88), SoftwareLanguages.Preset025, (uint)Constants.Int32(5124), StringTable.Get(599933), StringTable.Get(599915));
			handlers[Constants.Int32(734)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(145), SoftwareLanguages.Preset098, (uint)Constants.Int32(5125), StringTable.Get(599911), StringTable.Get(599965));
			handlers[Constants.Int32(667)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(91), SoftwareLanguages.Preset028, (uint)Constants.Int32(5126), StringTable.Get(599945), StringTable.Get(599992));
			handlers[Constants.Int32(9)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(144), SoftwareLanguages.Preset097, (uint)Constants.Int32(5127), StringTable.Get(599982), StringTable.Get(599968));
			handlers[Constants.Int32(672)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(89), SoftwareLanguages.Preset026, (uint)Constants.Int32(5128), StringTable.Get(600030), StringTable.Get(600020));
			// The LocalName key repeats the one used by the Preset077 entry.
			handlers[Constants.Int32(671)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(782), SoftwareLanguages.Preset140, (uint)Constants.Int32(5129), StringTable.Get(600006), StringTable.Get(599823));
			// This LocalName key is shared with the Preset068 entry.
			handlers[Constants.Int32(668)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(79), SoftwareLanguages.Preset014, (uint)Constants.Int32(5130), StringTable.Get(600050), StringTable.Get(599691));
			handlers[Constants.Int32(751)] = new DocumentExtensionHandler((DocumentLanguage)Constants.Int32(106), SoftwareLanguages.Preset052, (uint)Constants.Int32(5131), StringTable.Get(600041), StringTable.Get(600037));
			// The filled array is published in a single assignment after all slots are written.
			// Readers of HandlerMapping therefore see either no table or the complete one, never a
			// partly built array.
			HandlerMapping = handlers;
		}

		/// <summary>
		/// This struct is one table row. GetHandler and GetSupportedLanguages return or copy its
		/// values, so rows cannot be changed through their results. Language is the only field used
		/// as a lookup key, and Name and LocalName are the only fields GetLanguageString returns.
		/// </summary>
		internal struct DocumentExtensionHandler
		{
			/// <summary>
			/// This is the key GetHandler matches with ==, and the value that GetSupportedLanguages
			/// copies out.
			/// </summary>
			public DocumentLanguage Language;

			/// <summary>
			/// The preset is stored in each row but is not read by any method in this class.
			/// </summary>
			public SoftwareLanguage Software;

			/// <summary>
			/// The numeric code is kept per row and is not read here. Some rows share a value, and
			/// one row uses uint.MaxValue.
			/// </summary>
			public uint Code;

			/// <summary>
			/// This text is returned by GetLanguageString for every culture whose two-letter name
			/// is not "ha".
			/// </summary>
			public string Name;

			/// <summary>
			/// This text is returned by GetLanguageString only when the culture's two-letter name
			/// is "ha". In several rows it comes from the same StringTable key as Name.
			/// </summary>
			public string LocalName;

			/// <summary>
			/// Every field is set from its matching argument with no validation, so null strings or
			/// out-of-range enum values are stored as given. The order of the assignments has no
			/// effect, since no field depends on another.
			/// </summary>
			public DocumentExtensionHandler(DocumentLanguage language, SoftwareLanguage software, uint code, string name, string localName)
			{
				Language = language;
				Software = software;
				Name = name;
				Code = code;
				LocalName = localName;
			}
		}
	}
}
