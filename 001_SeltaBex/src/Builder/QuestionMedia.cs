/*
 * Exports a question slide's pictures and audio into the temp media folder and records the
 * resulting paths in public fields for the question and up to six answers. ExportQuestionMedia
 * picks a picture set from the slide style and attempts audio for the question and all six
 * answers. It then copies a shared correct-answer sound into the locale's output folder. Paths
 * hold the string "null" when no audio is found and "" when no picture is found. Fields not
 * touched by the chosen style keep whatever they held before.
 */
using System.IO;
using Microsoft.Office.Interop.PowerPoint;
using PPTXexporter;
using SeltaBex.Constants;
using SeltaBex.SlideControl;

namespace SeltaBex.Builder
{
	public class QuestionMedia : SlideMedia
	{
		/// <summary>
		/// Every path starts as the literal string "null", which AudioExport also returns when a
		/// slide has no matching audio.
		/// </summary>
		public string QAudioPath = "null";
		public string QA1AudioPath = "null";
		public string QA2AudioPath = "null";
		public string QA3AudioPath = "null";
		public string QA4AudioPath = "null";
		public string QA5AudioPath = "null";
		public string QA6AudioPath = "null";
		public string QPicPath = "null";
		public string QA1PicPath = "null";
		public string QA2PicPath = "null";
		public string QA3PicPath = "null";
		public string QA4PicPath = "null";
		public string QA5PicPath = "null";
		public string QA6PicPath = "null";

		public void ExportQuestionMedia(Slide slide, bool embed, PptxMedia pptEx, SlideData qData, char localeContext, string localePath)
		{
			var style = qData.Style;

			// Undefined style is treated like C01v2ppt. Each branch passes false for
			// createIfNoImageFound, so a part without its own picture gets "" instead of a
			// whole-slide bitmap; a style matching no branch exports no pictures.
			if (style == SlideStyle.Undefined || style == SlideStyle.C01v2ppt)
			{
				ExportC01V2Images(slide, qData, localeContext, false);
			}
			else if (style == SlideStyle.QC02v2 || style == SlideStyle.QC02v2T)
			{
				ExportC02V2Images(slide, qData, localeContext, false);
			}
			else if (style == SlideStyle.TrueFalse)
			{
				ExportTrueFalseImages(slide, qData, localeContext, false);
			}
			else if (style == SlideStyle.YesNo)
			{
				ExportYesNoImages(slide, qData, localeContext, false);
			}


			QAudioPath = AudioExport(slide, "Question", localeContext, embed, pptEx);
			QA1AudioPath = AudioExport(slide, "Answer1", localeContext, embed, pptEx);
			QA2AudioPath = AudioExport(slide, "Answer2", localeContext, embed, pptEx);
			QA3AudioPath = AudioExport(slide, "Answer3", localeContext, embed, pptEx);
			QA4AudioPath = AudioExport(slide, "Answer4", localeContext, embed, pptEx);
			QA5AudioPath = AudioExport(slide, "Answer5", localeContext, embed, pptEx);
			QA6AudioPath = AudioExport(slide, "Answer6", localeContext, embed, pptEx);
			// The copy is skipped when the source sound is missing. The file name carries the
			// correct answer, e.g. qData.Ans 2 gives CORRECT_2.mp3, and an existing file is
			// overwritten. The questions/audio folder under localePath must already exist, since
			// File.Copy does not create it.
			var correctPath = Path.Combine(Paths.CreatorFiles, "media", "questions", "correct.mp3");
			if (File.Exists(correctPath))
			{
				var correctDest = Path.Combine(localePath, "questions", "audio", "CORRECT_" + qData.Ans + ".mp3");
				File.Copy(correctPath, correctDest, true);
			}
		}


		/// <summary>
		/// Question picture plus answers 1–4; each bitmap is named from the slide ID and part, e.g.
		/// SlideID 256 gives 256Answer1.bmp.
		/// </summary>
		public void ExportC01V2Images(Slide slide, SlideData qData, char localeContext, bool createIfNoImageFound = true)
		{
			QPicPath = ImageExport(slide, qData, "Question", localeContext, slide.SlideID + "Question", createIfNoImageFound);
			QA1PicPath = ImageExport(slide, qData, "Answer1", localeContext, slide.SlideID + "Answer1", createIfNoImageFound);
			QA2PicPath = ImageExport(slide, qData, "Answer2", localeContext, slide.SlideID + "Answer2", createIfNoImageFound);
			QA3PicPath = ImageExport(slide, qData, "Answer3", localeContext, slide.SlideID + "Answer3", createIfNoImageFound);
			QA4PicPath = ImageExport(slide, qData, "Answer4", localeContext, slide.SlideID + "Answer4", createIfNoImageFound);
		}

		/// <summary>
		/// Exports answers 1–4 only; QPicPath is left unchanged.
		/// </summary>
		public void ExportC02V2Images(Slide slide, SlideData qData, char localeContext, bool createIfNoImageFound = true)
		{

			QA1PicPath = ImageExport(slide, qData, "Answer1", localeContext, slide.SlideID + "Answer1", createIfNoImageFound);
			QA2PicPath = ImageExport(slide, qData, "Answer2", localeContext, slide.SlideID + "Answer2", createIfNoImageFound);
			QA3PicPath = ImageExport(slide, qData, "Answer3", localeContext, slide.SlideID + "Answer3", createIfNoImageFound);
			QA4PicPath = ImageExport(slide, qData, "Answer4", localeContext, slide.SlideID + "Answer4", createIfNoImageFound);
		}

		/// <summary>
		/// True/False and Yes/No slides export the question and two answers.
		/// </summary>
		public void ExportTrueFalseImages(Slide slide, SlideData qData, char localeContext, bool createIfNoImageFound = true)
		{
			QPicPath = ImageExport(slide, qData, "Question", localeContext, slide.SlideID + "Question", createIfNoImageFound);
			QA1PicPath = ImageExport(slide, qData, "Answer1", localeContext, slide.SlideID + "Answer1", createIfNoImageFound);
			QA2PicPath = ImageExport(slide, qData, "Answer2", localeContext, slide.SlideID + "Answer2", createIfNoImageFound);
		}

		public void ExportYesNoImages(Slide slide, SlideData qData, char localeContext, bool createIfNoImageFound = true)
		{
			QPicPath = ImageExport(slide, qData, "Question", localeContext, slide.SlideID + "Question", createIfNoImageFound);
			QA1PicPath = ImageExport(slide, qData, "Answer1", localeContext, slide.SlideID + "Answer1", createIfNoImageFound);
			QA2PicPath = ImageExport(slide, qData, "Answer2", localeContext, slide.SlideID + "Answer2", createIfNoImageFound);
		}
	}
}
