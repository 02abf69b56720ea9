/*
 * Builds a table of entries keyed by an entry id from a stream of character and element callbacks.
 * Characters go into one of three text buffers, and `_mode` picks which one. Element callbacks
 * arrive in `ymhdbu(lvmtad)`, which compares the element name against looked-up strings. Depending
 * on the match it fills the id, index, kind, category or flag fields, or switches `_mode`. When
 * `ymhdbt()` ends a run in primary mode, `StoreEntry` may register the key with `_source` and
 * resolves an `lvmsvs` into `_entries`. Changing the owning `lvmszj` through `ymhdbx` rebuilds
 * this state.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class lvmszv : lvmszs
	{
		private const string DefaultNumberText = "0";
		private const int BufferSecondary = 1;
		private const int ModeFour = 4;
		private const int ModeFive = 5;
		private const int ModeTwo = 2;
		private const int BufferPrimary = 0;
		private const int BufferExtra = 3;

		private int _firstNumber;
		/// <summary>
		/// Maps `_entryId` to the resolved `lvmsvs`. `ResetState` replaces it with a new empty
		/// table, so entries never survive a change of owner.
		/// </summary>
		private Hashtable _entries;
		private int _secondNumber;

		private lvmszi _source;
		/// <summary>
		/// Selects the buffer that `ymhdbs(int)` appends to: 0 is `_primaryKey`, 1 is
		/// `_alternateKey`, 3 is `_extraText`. Any other value drops the characters.
		/// </summary>
		private int _mode;

		private string _indexText = "";
		private string _attributeText = "";

		private string _alternateKey = "";
		private string _kindText = "";

		private string _primaryKey = "";
		private string _entryId = "";

		private string _extraText = "";
		private string _categoryText = "";

		private string _flagText = "";

		public lvmszv() : base(null)
		{
		}

		/// <summary>
		/// Clears every text buffer, then runs `ResetState` with the flag `lvmxrj.dykfqh(1) != 0`,
		/// which decides whether the shared `lvmsvt` lookup is reset as well.
		/// </summary>
		public lvmszv(lvmszj llt) : base(llt)
		{
			_indexText = "";
			_attributeText = "";
			_alternateKey = "";
			_kindText = "";
			_primaryKey = "";
			_entryId = "";
			_extraText = "";
			_categoryText = "";
			_flagText = "";
			ResetState(lvmxrj.dykfqh(1) != 0);
		}

		public override bool ymhdbr()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Reads the entry stored under `llu` by `StoreEntry`. `Hashtable` yields null for an
		/// unknown key and throws `ArgumentNullException` for a null key.
		/// </summary>
		public lvmsvs ymhdbr(string llu)
		{
			return (lvmsvs) _entries[llu];
		}

		/// <summary>
		/// Appends the code `amcs` as one char to the buffer chosen by `_mode`. For example, with
		/// `_mode` 1, the values 65 and 66 extend `_alternateKey` by "AB".
		/// </summary>
		public override bool ymhdbs(int amcs)
		{
			switch (_mode)
			{
				case BufferPrimary:
					_primaryKey = _primaryKey + (char) amcs;
					break;
				case BufferSecondary:
					_alternateKey = _alternateKey + (char) amcs;
					break;
				case BufferExtra:
					_extraText = _extraText + (char) amcs;
					break;
			}

			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Ends a text run. Only in primary mode is the collected key turned into an entry. `_mode`
		/// is then set from `lvmxrj.dykfqh(0)` for the next run.
		/// </summary>
		public override bool ymhdbt()
		{
			if (_mode == BufferPrimary)
			{
				StoreEntry();
			}

			_mode = lvmxrj.dykfqh(0);
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// The checks are independent `if`s, not `else if`. A name matching several strings runs
		/// every matching branch in order, and a later `_mode` assignment replaces an earlier one.
		/// </summary>
		public override bool ymhdbu(lvmtad amdb)
		{
			bool result = lvmxrj.dykfqh(1) != 0;

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300219)))
			{
				ymhdbx(amdb.wextmf);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300213)))
			{
				ymhdbs(amdb.wextmf);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300172)))
			{
				ymhdbv(lvmxri.dykfqh(300171));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300161)))
			{
				ymhdbv(lvmxri.dykfqh(300171));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300190)))
			{
				ymhdbv(lvmxri.dykfqh(300183));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300397)))
			{
				ymhdbv(lvmxri.dykfqh(300389));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300386)))
			{
				ymhdbv(lvmxri.dykfqh(300410));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300403)))
			{
				ymhdbv(lvmxri.dykfqh(300360));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300358)))
			{
				ymhdbv(lvmxri.dykfqh(300380));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300379)))
			{
				ymhdbv(lvmxri.dykfqh(300369));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300332)))
			{
				ymhdby(amdb.wextmf);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300331)))
			{
				avge(amdb.wextmf);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300321)))
			{
				ymhdbz(lvmxri.dykfqh(300321));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300344)))
			{
				ymhdbz(lvmxri.dykfqh(300344));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300339)))
			{
				ymhdbz(lvmxri.dykfqh(300339));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300298)))
			{
				ymhdbz(lvmxri.dykfqh(300298));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300317)))
			{
				ymhdbz(lvmxri.dykfqh(300317));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300308)))
			{
				ymhdbz(lvmxri.dykfqh(300308));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300527)))
			{
				ymhdbz(lvmxri.dykfqh(300527));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300518)))
			{
				ymhdbz(lvmxri.dykfqh(300518));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300537)))
			{
				_mode = lvmxrj.dykfqh(18);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300534)))
			{
				_mode = lvmxrj.dykfqh(7);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300492)))
			{
				_mode = lvmxrj.dykfqh(1);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300491)))
			{
				_mode = lvmxrj.dykfqh(8);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300483)))
			{
				ymhdca(lvmxri.dykfqh(300483));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300505)))
			{
				ymhdca(lvmxri.dykfqh(300505));
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300491)))
			{
				_mode = lvmxrj.dykfqh(32);
				result = lvmxrj.dykfqh(1) != 0;
			}

			if (amdb.wextlz.Equals(lvmxri.dykfqh(300498)))
			{
				ymhdbt(amdb.wextmf);
				result = lvmxrj.dykfqh(1) != 0;
			}

			// The element is recorded in `qfymiu` only after dispatch, so the branches above still
			// see the previous value.
			qfymiu = amdb;
			return result;
		}

		public override bool ymhdbv()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbw()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// `int.Parse` throws `FormatException` on non-numeric text and `ArgumentNullException` on
		/// null. The field then keeps its old value.
		/// </summary>
		public void avge(string llv)
		{
			_firstNumber = int.Parse(llv);
		}

		public void ymhdbs(string llw)
		{
			// An empty index is replaced by a looked-up default string. `StoreEntry` applies its
			// own default again when `_indexText` is still empty.
			if (llw.Length == 0)
			{
				llw = lvmxri.dykfqh(300462);
			}

			_indexText = llw;
		}

		public void ymhdbt(string llx)
		{
			_attributeText = llx;
		}

		public void ymhdbu(string lly)
		{
			_alternateKey = lly;
		}

		public void ymhdbv(string llz)
		{
			_kindText = llz;
		}

		public void ymhdbw(string lma)
		{
			_primaryKey = lma;
		}

		public void ymhdbx(string lmb)
		{
			_entryId = lmb;
		}

		/// <summary>
		/// If the new owner equals the current one, this returns early, so the buffers and
		/// `_entries` survive. Any other owner causes a full `ResetState`.
		/// </summary>
		public override void ymhdbx(lvmszj amdk)
		{
			if (qfymiw != null)
			{
				if (qfymiw.Equals(amdk))
				{
					return;
				}
			}

			qfymiw = amdk;
			ResetState(lvmxrj.dykfqh(1) != 0);
		}

		public void ymhdby(string lmc)
		{
			_secondNumber = int.Parse(lmc);
		}

		public void ymhdbz(string lmd)
		{
			_categoryText = lmd;
		}

		public void ymhdca(string lme)
		{
			_flagText = lme;
		}

		/// <summary>
		/// Tries the full name first. While the result's `ivmdap` is null, it cuts the name at the
		/// last occurrence of a separator string and retries. For a name of the form
		/// `A&lt;sep&gt;B&lt;sep&gt;C`, it tries `A&lt;sep&gt;B`, then `A`. The returned entry may
		/// still have a null `ivmdap`.
		/// </summary>
		private lvmsvs FindEntry(string name)
		{
			lvmsvs entry = lvmsvt.avcw(name);

			while (entry.ivmdap == null)
			{
				int index = name.LastIndexOf(lvmxri.dykfqh(300456), (StringComparison) lvmxrj.dykfqh(8));
				// Stops when the separator is absent (-1) or sits at position 0, so the name is
				// never cut to empty.
				if (index <= lvmxrj.dykfqh(0))
				{
					break;
				}

				name = name.Substring(lvmxrj.dykfqh(0), index);
				entry = lvmsvt.avcw(name);
			}

			return entry;
		}

		private void ResetLookup()
		{
			lvmsvt.tavupy();
		}

		/// <summary>
		/// `_source` is taken from the owner only when `qfymiw` is non-null. Otherwise it keeps its
		/// previous value. The parameterless `ymhdby()` runs before the optional lookup reset.
		/// </summary>
		private void ResetState(bool resetLookup)
		{
			_entries = new Hashtable();

			if (qfymiw != null)
			{
				_source = qfymiw.avfh();
			}

			ymhdby();
			if (resetLookup)
			{
				ResetLookup();
			}
		}

		private void StoreEntry()
		{
			// Both an id and a non-blank key are needed; when either is missing the buffers are
			// cleared and nothing is stored.
			_primaryKey = _primaryKey.Trim();

			if (_primaryKey.Length == 0)
			{
				ymhdby();
				return;
			}

			if (_entryId.Length == 0)
			{
				ymhdby();
				return;
			}

			// Cuts the key at the first occurrence of a looked-up marker string, keeping only the
			// text before it.
			if (_primaryKey.Length > lvmxrj.dykfqh(0) && _primaryKey.IndexOf(lvmxri.dykfqh(300458), (StringComparison) lvmxrj.dykfqh(8)) >= lvmxrj.dykfqh(0))
			{
				_primaryKey = _primaryKey.Substring(lvmxrj.dykfqh(0), _primaryKey.IndexOf(lvmxri.dykfqh(300458), (StringComparison) lvmxrj.dykfqh(8)));
			}

			// Registration with `_source` depends on `qfymiw.avfq()`. The alternate key is tried
			// only if `ekjdqi` returns false for the primary key and `_alternateKey` is non-empty.
			if (qfymiw.avfq())
			{
				// Both calls parse the same index, with a looked-up default when `_indexText` is
				// empty. Non-numeric index text makes `int.Parse` throw here, before any entry is
				// stored.
				if (!_source.ekjdqi(_entryId, _primaryKey, int.Parse(_indexText == "" ? lvmxri.dykfqh(300452) : _indexText)) && _alternateKey.Length > lvmxrj.dykfqh(0))
				{
					_source.ekjdqi(_entryId, _alternateKey, int.Parse(_indexText == "" ? lvmxri.dykfqh(300452) : _indexText));
				}
			}

			// Resolution order: the primary key through `FindEntry`, then the alternate key, then
			// the fixed candidates below.
			if (qfymiw.avfo())
			{
				string key = _primaryKey;
				lvmsvs entry = FindEntry(key);

				if (entry.ivmdap == null && _alternateKey.Length > lvmxrj.dykfqh(0))
				{
					entry = FindEntry(_alternateKey);
				}

				// Here the candidate string is searched for the key, not the other way round. A
				// key that is a substring of a candidate selects that candidate, using the
				// comparison mode `lvmxrj.dykfqh(32)`. The first match of the five wins.
				if (entry.ivmdap == null)
				{
					if (lvmxri.dykfqh(300454).IndexOf(key, (StringComparison) lvmxrj.dykfqh(32)) > -1)
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300454));
					}
					else if (lvmxri.dykfqh(300478).IndexOf(key, (StringComparison) lvmxrj.dykfqh(32)) > -1)
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300478));
					}
					else if (lvmxri.dykfqh(300464).IndexOf(key, (StringComparison) lvmxrj.dykfqh(32)) > -1)
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300464));
					}
					else if (lvmxri.dykfqh(300430).IndexOf(key, (StringComparison) lvmxrj.dykfqh(32)) > -1)
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300430));
					}
					else if (lvmxri.dykfqh(300423).IndexOf(key, (StringComparison) lvmxrj.dykfqh(32)) > -1)
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300423));
					}
					else
					{
						entry = lvmsvt.avcw(lvmxri.dykfqh(300478));
					}
				}

				// A later entry with the same `_entryId` replaces the earlier one.
				_entries[_entryId] = entry;
			}

			// Runs on the success path too, so buffers are cleared after every store attempt.
			ymhdby();
		}
	}
}
