/*
 * Contract for saving a course: SaveCourse reports success as a bool and outputs a PptxMedia,
 * alongside presentation and publish paths, save-as and file-name checks.
 */
using PPTXexporter;

namespace SeltaBex.Builder
{
	public interface ICourseSaver
	{
		string PresPath { get; }

		string PublishPath { get; }

		bool SaveCourse(out PptxMedia pptEx, bool isScriptExport);

		PptxMedia GetPptxEx();

		int SaveAs(string initialFileName);

		bool InValidFileName(string exportFileName);
	}
}
