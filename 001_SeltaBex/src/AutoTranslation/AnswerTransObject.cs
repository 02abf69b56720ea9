/*
 * Reads one answer's text from a PowerPoint slide for translation and later writes the translated
 * text back into the same slot. The constructor picks the answer by number (1–6) and by long or
 * short form, then picks a locale key. True/False slides use 'F' and Yes/No slides use 'E'. RSNG
 * slides with 6, 5 or 4 answers use 'D', 'C' or 'B', and other cases use the locale passed in.
 * ApplyTranslation makes the same choice again on a fresh SlideModel, taking the RSNG answer count
 * from sm.NumAns instead of a parameter; the readonly fields keep slide, number, form and locale
 * for that second pass.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Constants;
using SeltaBex.SlideControl;

namespace SeltaBex.AutoTranslation
{
	public class AnswerTransObject : ITranslationObject
	{
		/// <summary>
		/// Holds the text read by the constructor; it stays null for a Short request on answers 5
		/// or 6, since those cases only read the Long form.
		/// </summary>
		public string Text { get; set; }
		private readonly Slide _slide;
		/// <summary>
		/// Locale key used whenever the slide style does not force one of the fixed keys; the
		/// constructor defaults it to 'A'.
		/// </summary>
		private readonly char _localeContext;
		private readonly AnswerTypeEnum _ansType;
		/// <summary>
		/// Checked to lie in 1–6; selects which per-answer lookup (QA1t to QA6t, or the Short form)
		/// is read or written.
		/// </summary>
		private readonly uint _ansNum;

		/// <summary>
		/// Long answers go through the style-dependent key choice; Short answers, handled only for
		/// answers 1–4, always use the caller's locale key.
		/// </summary>
		public enum AnswerTypeEnum
		{
			Long,
			Short
		}


		/// <summary>
		/// totalAnswers matters only on RSNG slides, where 6, 5 and 4 choose keys 'D', 'C' and 'B';
		/// any other count falls through to localeContext. Example: ansNum 3, Long, an RSNG slide
		/// and totalAnswers 5 reads sm.QA3t['C']; the same call on a slide of another style reads
		/// sm.QA3t['A'] with the default locale.
		/// </summary>
		public AnswerTransObject(Slide slide, uint ansNum, AnswerTypeEnum ansType, char localeContext = 'A', int totalAnswers = 4)
		{
			// Rejects 0 and anything above 6 with a plain Exception before any field is set or the
			// slide is read.
			if (ansNum > 6 || ansNum < 1)
			{
				throw new Exception("Value is out of range of 1-6");
			}
			_slide = slide;
			_ansNum = ansNum;
			_ansType = ansType;
			_localeContext = localeContext;
			// The SlideItem is a local wrapper used only to read the style and answer texts;
			// ApplyTranslation builds its own model instead.
			var sm = new SlideItem(slide);

			switch (_ansNum)
			{
				case 1:
					if (_ansType == AnswerTypeEnum.Long)
					{
						// Only answers 1 and 2 test the True/False and Yes/No styles; for answers
						// 3–6 those styles fall through to the locale key.
						if (sm.Style == SlideStyle.TrueFalse)
						{
							Text = sm.QA1t['F'];
						}
						else if (sm.Style == SlideStyle.YesNo)
						{
							Text = sm.QA1t['E'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA1t['D'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 5)
						{
							Text = sm.QA1t['C'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 4)
						{
							Text = sm.QA1t['B'];
						}
						else
						{
							Text = sm.QA1t[_localeContext];
						}
					}
					else
					{
						Text = sm.QA1tShort[_localeContext];
					}
					break;
				case 2:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == SlideStyle.TrueFalse)
						{
							Text = sm.QA2t['F'];
						}
						else if (sm.Style == SlideStyle.YesNo)
						{
							Text = sm.QA2t['E'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA2t['D'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 5)
						{
							Text = sm.QA2t['C'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 4)
						{
							Text = sm.QA2t['B'];
						}
						else
						{
							Text = sm.QA2t[_localeContext];
						}
					}
					else
					{
						Text = sm.QA2tShort[_localeContext];
					}
					break;
				case 3:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA3t['D'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 5)
						{
							Text = sm.QA3t['C'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 4)
						{
							Text = sm.QA3t['B'];
						}
						else
						{
							Text = sm.QA3t[_localeContext];
						}
					}
					else
					{
						Text = sm.QA3tShort[_localeContext];
					}
					break;
				case 4:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA4t['D'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 5)
						{
							Text = sm.QA4t['C'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 4)
						{
							Text = sm.QA4t['B'];
						}
						else
						{
							Text = sm.QA4t[_localeContext];
						}
					}
					else
					{
						Text = sm.QA4tShort[_localeContext];
					}
					break;
				// Answer 5 has no 4-answer branch, so an RSNG slide with totalAnswers 4 reads QA5t
				// with localeContext.
				case 5:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA5t['D'];
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 5)
						{
							Text = sm.QA5t['C'];
						}
						else
						{
							Text = sm.QA5t[_localeContext];
						}
					}
					break;
				// Answer 6 takes the fixed key 'D' only for a 6-answer RSNG slide; every other
				// case uses localeContext.
				case 6:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && totalAnswers == 6)
						{
							Text = sm.QA6t['D'];
						}
						else
						{
							Text = sm.QA6t[_localeContext];
						}
					}
					break;
			}
		}

		/// <summary>
		/// Repeats the constructor's key choice to decide where transText is stored. Example:
		/// answer 1, Long, on a Yes/No slide stores into sm.QA1t['E']; Short requests for answers 5
		/// and 6 write nothing.
		/// </summary>
		public void ApplyTranslation(string transText)
		{
			var sm = new SlideModel(_slide, "null");

			switch (_ansNum)
			{
				case 1:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == SlideStyle.TrueFalse)
						{
							sm.QA1t['F'] = transText;
						}
						else if (sm.Style == SlideStyle.YesNo)
						{
							sm.QA1t['E'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA1t['D'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 5)
						{
							sm.QA1t['C'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 4)
						{
							sm.QA1t['B'] = transText;
						}
						else
						{
							sm.QA1t[_localeContext] = transText;
						}
					}
					else
					{
						sm.QA1tShort[_localeContext] = transText;
					}
					break;
				case 2:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == SlideStyle.TrueFalse)
						{
							sm.QA2t['F'] = transText;
						}
						else if (sm.Style == SlideStyle.YesNo)
						{
							sm.QA2t['E'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA2t['D'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 5)
						{
							sm.QA2t['C'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 4)
						{
							sm.QA2t['B'] = transText;
						}
						else
						{
							sm.QA2t[_localeContext] = transText;
						}
					}
					else
					{
						sm.QA2tShort[_localeContext] = transText;
					}
					break;
				case 3:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA3t['D'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 5)
						{
							sm.QA3t['C'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 4)
						{
							sm.QA3t['B'] = transText;
						}
						else
						{
							sm.QA3t[_localeContext] = transText;
						}
					}
					else
					{
						sm.QA3tShort[_localeContext] = transText;
					}
					break;
				case 4:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA4t['D'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 5)
						{
							sm.QA4t['C'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 4)
						{
							sm.QA4t['B'] = transText;
						}
						else
						{
							sm.QA4t[_localeContext] = transText;
						}
					}
					else
					{
						sm.QA4tShort[_localeContext] = transText;
					}
					break;
				case 5:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA5t['D'] = transText;
						}
						else if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 5)
						{
							sm.QA5t['C'] = transText;
						}
						else
						{
							sm.QA5t[_localeContext] = transText;
						}
					}
					break;
				case 6:
					if (_ansType == AnswerTypeEnum.Long)
					{
						if (sm.Style == Constants.SlideStyle.RSNG && sm.NumAns == 6)
						{
							sm.QA6t['D'] = transText;
						}
						else
						{
							sm.QA6t[_localeContext] = transText;
						}
					}
					break;
			}
		}
	}
}
