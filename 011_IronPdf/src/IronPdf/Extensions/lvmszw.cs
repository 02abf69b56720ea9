/*
 * Gathers character data for one element and attaches it as text. `ymhdbu` sets `_tag` from the
 * element name and `ymhdbs` appends characters. `ymhdbt` sends the text to the current `lvmsvn`
 * when one exists, or else attaches it to the `lvmtba` owner as a new link. The text is kept only
 * for three tag names, and the buffer is cleared afterward.
 */
using System;

namespace IronPdf.Extensions
{
	internal class lvmszw : lvmszs
	{
		private string _tag = "";
		private string _text = "";

		public lvmszw() : base(null)
		{
		}

		public lvmszw(lvmszj lmh, string a) : base(lmh)
		{
			ymhdby();
			_tag = a;
		}

		public override bool ymhdbr()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbs(int amct)
		{
			_text = _text + (char) amct;
			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// Empty text does nothing. Non-empty text whose tag matches none of the three names, or
		/// for which neither a current item nor an owner exists, is discarded when the buffer is
		/// cleared.
		/// </summary>
		public override bool ymhdbt()
		{
			if (_text.Length > lvmxrj.dykfqh(0))
			{
				lvmsvn current = qfymiw.avff();

				if (current != null)
				{
					if (_tag.Equals(lvmxri.dykfqh(300442)))
					{
						current.lyxtox(_text);
					}

					if (_tag.Equals(lvmxri.dykfqh(300435)))
					{
						current.lyxtpb(_text);
					}

					if (_tag.Equals(lvmxri.dykfqh(300649)))
					{
						current.lyxtpa(_text);
					}
				}
				else
				{
					// Each match wraps the tag and text in an `lvmswr`, links it to the owner
					// through an `lvmtbe`, and adds it through `owner.avhk().jxfhnc`.
					lvmtba owner = qfymiw.avfj();
					if (owner != null)
					{
						if (_tag.Equals(lvmxri.dykfqh(300442)))
						{
							lvmswr value = new lvmswr(_tag, _text);
							lvmtbe link = new lvmtbe(owner, value);
							owner.avhk().jxfhnc(link);
						}

						if (_tag.Equals(lvmxri.dykfqh(300435)))
						{
							lvmswr value = new lvmswr(_tag, _text);
							lvmtbe link = new lvmtbe(owner, value);
							owner.avhk().jxfhnc(link);
						}

						if (_tag.Equals(lvmxri.dykfqh(300649)))
						{
							lvmswr value = new lvmswr(_tag, _text);
							lvmtbe link = new lvmtbe(owner, value);
							owner.avhk().jxfhnc(link);
						}
					}
				}

				ymhdby();
			}

			return lvmxrj.dykfqh(1) != 0;
		}

		/// <summary>
		/// The tag always follows the most recent element, so text gathered earlier is filed under
		/// whichever tag is current when `ymhdbt` runs.
		/// </summary>
		public override bool ymhdbu(lvmtad amdc)
		{
			_tag = amdc.wextlz;
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbv()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public override bool ymhdbw()
		{
			return lvmxrj.dykfqh(1) != 0;
		}

		public void qantgu(string lmi)
		{
			_tag = lmi;
		}

		/// <summary>
		/// Unlike `lvmszv`, this clears the text even when the same owner is set again.
		/// </summary>
		public override void ymhdbx(lvmszj amdl)
		{
			qfymiw = amdl;
			ymhdby();
		}

		public override void ymhdby()
		{
			_text = "";
		}
	}
}
