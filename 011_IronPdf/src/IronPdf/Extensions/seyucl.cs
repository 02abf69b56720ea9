/*
 * Builds a dictionary describing an embedded file: fixed entries, the MIME type, a nested
 * parameter dictionary, a prefixed file name and the file specification's pjvecc value.
 */
namespace IronPdf.Extensions
{
	internal sealed class seyucl : seyubp
	{
		internal seyucl(string fileName, seyubw fileSpecification, string mimeType)
		{
			gghscn(seyucm.uywyvl, new seyucm(seyvvz.vgnykm("", 59598)));
			gghscn(seyucm.uywyry, new seyucm(seyvvz.vgnykm("", 58711)));
			gghscn(new seyucm(seyvvz.vgnykm("", 58825)), new seyudx(mimeType));
			seyubp parameters = new seyubp();
			parameters.gghscn(new seyucm(seyvvz.vgnykm("", 62936)), new seyudx(seyvvz.vgnykm("", 63235)));
			// The file name is stored after a fixed text prefix.
			gghscn(seyucm.uywymv, new seyudx(seyvvz.vgnykm("", 61328) + fileName));
			gghscn(new seyucm(seyvvz.vgnykm("", 57846)), parameters);
			gghscn(seyucm.uywyep, fileSpecification.pjvecc);
		}
	}
}
