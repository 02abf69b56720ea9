using System;
using System.Text;
using System.Collections;

namespace IronPdf.Extensions
{
	#region . Classes .

	/// <summary>
	/// receives the events of the RTF parser and turns the collected text
	/// into output elements or into paragraphs of the document
	/// </summary>
	internal sealed class RtfTextExtractor : TextProcessor, IRtfStackEntry, IRtfHandler
	{
		#region . C O N S T A N T S .
		private static ArrayList IgnoreTags;
		private static readonly ArrayList SkipTags;
		static RtfTextExtractor()
		{
			string[] blackList = new string[] { StringTable.Get("", 60114) };
			IgnoreTags = new ArrayList(blackList);

			// control words that are not copied to the output
			string[] skipList = new string[]
												  {
													  StringTable.Get("", 60114), StringTable.Get("", 61083),
													  StringTable.Get("", 61459), StringTable.Get("", 63353),
													  StringTable.Get("", 59122), StringTable.Get("", 62152),
													  StringTable.Get("", 62418), StringTable.Get("", 63607),
													  StringTable.Get("", 62590), StringTable.Get("", 57380),
													  StringTable.Get("", 63196), StringTable.Get("", 63594),
													  StringTable.Get("", 59576), StringTable.Get("", 59290),
													  StringTable.Get("", 59717)
												  };

			SkipTags = new ArrayList(skipList);
		}
		#endregion

		#region . Members .
		private StringBuilder m_output;
		private int m_outputType;
		private RtfDocument m_document;
		private RtfParagraph m_paragraph;
		private RtfOutputWriter m_writer;
		private int m_tagCount;
		#endregion

		#region . Methods .

		/// <summary>
		/// constructor -- normal use
		/// </summary>
		public RtfTextExtractor()
			: base((RtfConversionContext)null)
		{ }

		/// <summary>
		/// constructor - takes the writer, the output type and the document
		/// from the given context
		/// </summary>
		/// <param name="context"></param>
		public RtfTextExtractor(RtfConversionContext context)
			: base(context)
		{
			m_writer = context.GetWriter();
			m_outputType = context.GetOutputMode();
			m_document = context.GetDocument();
			Reset();

			if (m_context.IsDocumentOutput())
			{
				m_context.GetState().Handlers.Enter((IRtfStackEntry)this);
			}
		}

		/// <summary>
		/// called when a destination group starts
		/// </summary>
		/// <param name="destination">name of the destination</param>
		public void BeginDestination(string destination)
		{
		}

		/// <summary>
		/// called when a destination group ends, adds the collected text
		/// as a styled run to the current paragraph
		/// </summary>
		/// <param name="destination">name of the destination</param>
		public void EndDestination(string destination)
		{
			if (m_output.Length == 0)
			{
				return;
			}

			if (destination.StartsWith(StringTable.Get("", 57773)))
			{
				RtfTextRun run = new RtfTextRun();
				run.SetText(m_output.ToString());
				m_output = new StringBuilder(ConstantTable.GetInt32(27));

				Hashtable attributes = m_context.GetState().Handlers.FindAttributes(StringTable.Get("", 57773));
				string fontName = (string)attributes[StringTable.Get("", 59446)];
				if (fontName == null)
				{
					fontName = StringTable.Get("", 59779);
				}

				RtfFontEntry font = ((RtfFontTable)m_context.GetHandler(StringTable.Get("", 59104))).GetFont(fontName);

				int style = 0;
				if (attributes.ContainsKey(StringTable.Get("", 58275)))
				{
					style |= 1;
				}
				if (attributes.ContainsKey(StringTable.Get("", 59940)))
				{
					style |= 2;
				}
				if (attributes.ContainsKey(StringTable.Get("", 60344)))
				{
					style |= 4;
				}

				if (font != null)
				{
					run.Font = RtfFontFactory.Create(font.Name, ConstantTable.GetSingle(45), style, new RtfColor(0, 0, 0));
				}

				if (m_paragraph == null)
				{
					m_paragraph = new RtfParagraph();
				}
				((IRtfContainer)m_paragraph).Add(run);
			}
		}

		/// <summary>
		/// writes what is left and removes this handler from the group stack
		/// </summary>
		public override bool OnClose()
		{
			if (m_context.IsTextOutput())
			{
				if (m_output.Length > 0)
				{
					FlushText();
				}
			}

			m_context.GetState().Handlers.Leave((IRtfStackEntry)this);
			return true;
		}

		/// <summary>
		/// collects a single character of text
		/// </summary>
		/// <param name="character">the character code</param>
		public override bool OnCharacter(int character)
		{
			Process(character);

			if (m_context.IsTextOutput())
			{
				if (m_output.Length > ConstantTable.GetInt32(17))
				{
					FlushText();
				}
				m_output.Append((char)character);
			}

			if (m_context.IsDocumentOutput())
			{
				m_output.Append((char)character);
			}

			return true;
		}

		/// <summary>
		/// ends the current paragraph
		/// </summary>
		public override bool OnParagraphEnd()
		{
			ProcessParagraphEnd();

			if (m_context.IsTextOutput())
			{
				if (m_output.Length > 0)
				{
					FlushText();
				}
				WriteText(StringTable.Get("", 63221));
			}

			if (m_context.IsDocumentOutput())
			{
				if (m_output.Length > 0 && m_paragraph == null)
				{
					m_paragraph = new RtfParagraph();
				}

				if (m_output.Length > 0)
				{
					RtfTextRun run = new RtfTextRun();
					run.SetText(m_output.ToString());
					((IRtfContainer)m_paragraph).Add(run);
					Reset();
				}

				if (m_paragraph != null)
				{
					CloseParagraph();
				}
			}

			return true;
		}

		/// <summary>
		/// handles a control word: scales its parameter, tracks groups and
		/// writes it to the output depending on the output type
		/// </summary>
		/// <param name="tag">the control word</param>
		public override bool OnControlWord(RtfTag tag)
		{
			Process(tag);

			if (m_context.IsTextOutput())
			{
				if (tag.Name.Equals(StringTable.Get("", 57891)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromHalfPoints(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 58822)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 59498)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 63652)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 61601)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 58054)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 61471)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 58404)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 59942)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 61795)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromTwips(tag.Parameter);
				}
				if (tag.Name.Equals(StringTable.Get("", 60384)))
				{
					tag.Parameter = m_context.GetUnitConverter().FromEmus(tag.Parameter);
				}
			}

			if (m_context.IsDocumentOutput())
			{
				if (tag.Name.Equals(StringTable.Get("", 61715)))
				{
					CloseParagraph();
				}
				if (tag.Name.Equals(StringTable.Get("", 60995)))
				{
					m_tagCount += 1;
				}
				if (tag.Name.Equals(StringTable.Get("", 63372)))
				{
					m_tagCount += 1;
				}
				if (tag.Name.Equals(StringTable.Get("", 63372)))
				{
					m_tagCount += 1;
				}
			}

			if (tag.Kind == 4)
			{
				m_context.GetState().Handlers.Leave(tag);
			}
			if (tag.Kind == 2 || tag.Kind == 3)
			{
				m_context.GetState().Handlers.Enter(tag);
			}

			switch (m_outputType)
			{
				case 0:
					if (!SkipTags.Contains(tag.Name))
					{
						FlushText();
						WriteText(tag.ToString());
					}
					return true;
				case 1:
					if (!SkipTags.Contains(tag.Name))
					{
						FlushText();
						WriteText(tag.ToString());
					}
					return true;
				case 2:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// starts a new paragraph when building the document
		/// </summary>
		public override bool OnParagraphStart()
		{
			ProcessParagraphStart();

			if (m_context.IsDocumentOutput())
			{
				if (m_paragraph == null)
				{
					m_paragraph = new RtfParagraph();
				}
			}

			return true;
		}

		/// <summary>
		/// writes the collected text
		/// </summary>
		public override bool OnFlush()
		{
			if (m_context.IsTextOutput() && m_output.Length > 0)
			{
				FlushText();
			}

			return true;
		}

		/// <summary>
		/// takes the writer, the output type and the document from the given context
		/// </summary>
		/// <param name="context"></param>
		public override void SetContext(RtfConversionContext context)
		{
			m_context = context;
			Reset();
			m_document = context.GetDocument();
			m_writer = context.GetWriter();
			m_outputType = context.GetOutputMode();

			if (m_context.IsDocumentOutput())
			{
				m_context.GetState().Handlers.Enter((IRtfStackEntry)this);
			}
		}

		/// <summary>
		/// clears the collected text
		/// </summary>
		public override void Reset()
		{
			m_output = new StringBuilder();
		}
		#endregion

		#region . Private methods .

		/// <summary>
		/// adds the current paragraph to the document
		/// </summary>
		private void CloseParagraph()
		{
			if (m_paragraph != null)
			{
				try
				{
					m_context.GetDocument().AddParagraph(m_paragraph);
				}
				catch
				{
				}
				m_paragraph = null;
			}
		}

		/// <summary>
		/// writes the collected text and clears it
		/// </summary>
		private void FlushText()
		{
			WriteText(m_output.ToString());
			Reset();
		}

		/// <summary>
		/// writes a text element, preceded by a pending break
		/// </summary>
		/// <param name="text">string indicating what to be written</param>
		private void WriteText(string text)
		{
			if (m_context.HasPendingBreak())
			{
				m_writer.Write(new RtfTextElement(StringTable.Get("", 59246)));
				m_context.SetPendingBreak(false);
			}

			if (text.Length > 0)
			{
				m_writer.Write(new RtfTextElement(text));
			}
		}
		#endregion
	}

	#endregion
}
