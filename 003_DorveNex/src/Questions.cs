/*
 * Maps a questions XML document to an object tree of parts, questions, their first and feedback
 * content, points and answers, and reads and writes it through the shared CourseXmlDoc helpers.
 * Each question carries two QuestionContent blocks of the same shape. Before saving, Write pads
 * every question so the XML holds at least one point in each of its four point lists and at least
 * two entries in each of its four answer lists. Loading does no such padding, so a freshly
 * deserialized object may still have shorter lists.
 */
namespace DorveNex
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	/// <remarks/>
	[XmlRoot(Namespace="", IsNullable=false, ElementName="questions")]
	[Serializable()]
    [XmlType(AnonymousType = true)]
	public class Questions : CourseXmlDoc
	{
		#region Static Methods

		/// <summary>
		/// Diserializes Quatetro XML into this Document Object.
		/// </summary>
		public static Questions Deserialize(string xmlpath)
		{
			try
			{
				// The generic helper's result is cast back to Questions.
				return (Questions)(CourseXmlDoc.Deserialize<Questions>(xmlpath));
			}
			catch (Exception e)
			{
				// Callers get a plain Exception built from the caught message and the caught
				// exception's own inner exception, so the original exception type is not what
				// reaches them.
				throw new Exception(e.Message, e.InnerException);
			}
		}

		#endregion

		// Section
		/// <remarks/>
		[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem("part", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public List<QPart> parts = new List<QPart>();

		#region IO Methods
		/// <summary>
		/// Serializes this Document Object into Quatetro XML.
		/// </summary>
		public void Write(string outpath)
		{
			// Padding must run before serializing so the nodes it adds appear in the file; it
			// changes this object in place, so the padded lists remain after Write returns.
			SetMinimumNodes();
			CourseXmlDoc.Write(outpath, this);
		}

		/// <summary>
		/// Walks every question of every part and tops up short lists; existing entries are never
		/// removed or renumbered, only appended to. It expects firstquestion, feedbackquestion and
		/// their nested question and feedbackPoints objects to be non-null, as the field
		/// initializers make them.
		/// </summary>
		private void SetMinimumNodes()
		{
			foreach (var part in parts)
			{
				foreach (var q in part.questions)
				{
					// These locals point at the live lists, so the Add calls below modify the
					// question itself.
					var fAns = q.firstquestion.answers;
					var fAnsLong = q.firstquestion.longAnswers;
					var fbAns = q.feedbackquestion.answers;
					var fbAnsLong = q.feedbackquestion.longAnswers;
					var fQPoints = q.firstquestion.question.points;
					var fFPoints = q.firstquestion.feedbackPoints.points;
					var fbQPoints = q.feedbackquestion.question.points;
					var fbFPoints = q.feedbackquestion.feedbackPoints.points;

					// Q.Points and Q.FeedbackPoints should have a point for each.
					if (fQPoints.Count < 1)
					{
						// An empty list gains one default Point; a list with one or more entries
						// is left unchanged.
						fQPoints.Add(new Point());
					}

					if (fFPoints.Count < 1)
					{
						fFPoints.Add(new Point());
					}

					if (fbQPoints.Count < 1)
					{
						fbQPoints.Add(new Point());
					}

					if (fbFPoints.Count < 1)
					{
						fbFPoints.Add(new Point());
					}

					// Q.Answers should have two
					while (fAns.Count < 2)
					{
						// New answers are numbered from the current count, so an empty list gets
						// answers 1 and 2, and a list of one gets a single answer numbered 2,
						// whatever num the existing answer carries.
						fAns.Add(new QPart.Question.QuestionContent.Answer(Convert.ToUInt32(fAns.Count + 1)));
					}

					// Q.LongAnswers should have two
					while (fAnsLong.Count < 2)
					{
						// Long answers use the same count-based numbering, starting from Count
						// plus one.
						fAnsLong.Add(new QPart.Question.QuestionContent.LongAnswer(Convert.ToUInt32(fAnsLong.Count + 1)));
					}

					// Q.FeedbackQuestion.Answers should have two
					while (fbAns.Count < 2)
					{
						// The feedback content is padded independently, so its answer lists reach
						// two even when the first content's lists were already full.
						fbAns.Add(new QPart.Question.QuestionContent.Answer(Convert.ToUInt32(fbAns.Count + 1)));
					}

					// Q.FeedbackQuestion.LongAnswers should have two
					while (fbAnsLong.Count < 2)
					{
						fbAnsLong.Add(new QPart.Question.QuestionContent.LongAnswer(Convert.ToUInt32(fbAnsLong.Count + 1)));
					}
				}
			}
		}
		#endregion

		#region Classes

		/// <remarks/>
		/// <summary>
		/// The QPart class is responsible for parsing and modifying
		/// Part elements which are suppose to contain Question elements.
		/// </summary>
		public class QPart : Part
		{
			/// <remarks/>
			public QPart() { }
			/// <summary>
			/// The uint is passed straight to the Part base constructor.
			/// </summary>
			public QPart(uint p) : base(p) { }

			/// <remarks/>
			[XmlElement("question", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public List<Question> questions = new List<Question>();

			/// <summary>
			/// The Question class is responsible for parsing and modifying
			/// Question elements.
			/// </summary>
			[System.SerializableAttribute()]
			[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
			public class Question
			{
				/// <remarks/>
				public Question()
				{
				}

				/// <summary>
				/// Only the first content's video type is set here; the feedback content keeps its
				/// QuestionPoints default of jpgs, and firstanswer and fbanswer stay at 1.
				/// </summary>
				public Question(string template, string videoType, uint num, bool graded, bool feedback, string slideStyle)
				{
					this.template = template;
					firstquestion.question.videotype = videoType;
					this.graded = graded;
					this.num = num;
					this.feedback = feedback;
					this.slideStyle = slideStyle;
				}
				/// <remarks/>
				[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public QuestionContent firstquestion = new QuestionContent();

				/// <remarks/>
				[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public QuestionContent feedbackquestion = new QuestionContent();

				/// <remarks/>
				[XmlAttribute()]
				public uint num;
				// The question template that was used. If left null, it's a blank question.

				/// <remarks/>
				[XmlAttribute()]
				public string template;

				/// <remarks/>
				[XmlAttribute()]
				public uint firstanswer = 1;

				/// <remarks/>
				[XmlAttribute()]
				public uint fbanswer = 1;

				/// <remarks/>
				[XmlAttribute()]
				public bool feedback = true;

				/// <remarks/>
				[XmlAttribute()]
				public bool graded = true;

				/// <remarks/>
				[XmlAttribute()]
				public string slideStyle;

				/// <remarks/>
				[System.SerializableAttribute()]
				public class QuestionContent
				{
					/// <remarks/>
					[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					public QuestionPoints question = new QuestionPoints();

					/// <remarks/>
					[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					[XmlArrayItem("answer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
					public List<Answer> answers = new List<Answer>();

					/// <remarks/>
					[XmlArray("longanswers", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					[XmlArrayItem("answer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
					public List<LongAnswer> longAnswers = new List<LongAnswer>();

					/// <remarks/>
					[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					public FeedbackPoints feedbackPoints = new FeedbackPoints();

					/// <remarks/>
					[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					[XmlArrayItem("time", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
					public List<string> feedbackCues = new List<string>();

					/// <remarks/>
					[XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					public string fbSlideStyle;

					/// <remarks/>
					[XmlAttribute("fbhowmany", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
					public int fbhowmany
					{
						// The getter reports the current number of feedback points, so the written
						// fbhowmany attribute always matches the point list.
						get
						{
							return feedbackPoints.points.Count;
						}
						// The empty setter exists because XmlSerializer writes only read/write
						// properties; a value read from XML is discarded and the count is
						// recomputed from the points list.
						set
						{

						}
					}

					/// <remarks/>
					[System.SerializableAttribute()]
					public class QuestionPoints
					{
						/// <remarks/>
						[System.Xml.Serialization.XmlTextAttribute()]
						public string Value;

						/// <remarks/>
						[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
						[XmlArrayItem("point", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
						public List<Point> points = new List<Point>();

						/// <remarks/>
						[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
						[XmlArrayItem("time", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
						public List<string> cc_times = new List<string>();

						/// <remarks/>
						[XmlAttribute()]
						public string videotype = "jpgs";
					}

					/// <remarks/>
					[System.SerializableAttribute()]
					public class FeedbackPoints
					{
						/// <remarks/>
						[XmlElement("point", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
						public List<Point> points = new List<Point>();

						/// <remarks/>
						[XmlAttribute()]
						public string videotype = "jpgs";
					}

					/// <remarks/>
					[System.SerializableAttribute()]
					public class Answer
					{
						/// <remarks/>
						public Answer()
						{ }

						/// <remarks/>
						public Answer(uint num)
						{ this.num = num; }

						/// <remarks/>
						public Answer(string value, uint num, string type, bool advance, bool audio, uint delay)
						{
							Value = value;
							this.num = num;
							this.type = type;
							this.advance = advance;
							this.audio = audio;
							this.delay = delay;
						}

						/// <remarks/>
						public void SetData(string value, uint pNum, string pType, bool pAdvance, bool pAudio, uint pDelay)
						{
							// SetData overwrites all six fields on an existing answer, making the
							// same assignments as the six-argument constructor.
							Value = value;
							num = pNum;
							type = pType;
							advance = pAdvance;
							audio = pAudio;
							delay = pDelay;
						}

						/// <remarks/>
						[System.Xml.Serialization.XmlTextAttribute()]
						public string Value = "[space]";

						/// <remarks/>
						[XmlAttribute()]
						public uint num;

						/// <remarks/>
						[XmlAttribute()]
						public string type = "none";

						/// <remarks/>
						[XmlAttribute()]
						public bool advance = true;

						/// <remarks/>
						[XmlAttribute()]
						public bool audio;

						/// <remarks/>
						[XmlAttribute()]
						public uint delay;
					}

                    /// <remarks/>
                    [System.SerializableAttribute()]
					public class LongAnswer
					{
						/// <summary>
						/// A long answer created without text keeps the Value default "[space]",
						/// the same default Answer uses.
						/// </summary>
						public LongAnswer() { }
						public LongAnswer(uint num) 
						{ 
							this.num = num;
						}

						public LongAnswer(string value, uint num) { this.num = num; 
						Value = value; }

						/// <remarks/>
						public void SetData(string value, uint pNum)
						{
							// Only the number and text change, since a long answer holds nothing
							// else.
							num = pNum;
							Value = value;
						}

						/// <remarks/>
						[System.Xml.Serialization.XmlTextAttribute()]
						public string Value = "[space]";

						/// <remarks/>
						[XmlAttribute()]
						public uint num;
					} 
				}
			}
		}
		#endregion
	}
}
