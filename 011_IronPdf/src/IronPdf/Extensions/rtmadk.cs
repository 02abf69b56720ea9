/*
 * Builds a dictionary object that links an embedded stream to a file name. The constructor stores
 * both and then builds at once. Build writes a type entry and creates a nested dictionary in the
 * same document that points to the stream under two keys. It then registers the stream with the
 * document, links the nested dictionary, and writes the file name under those same two keys.
 */
namespace IronPdf.Extensions;

internal class rtmadk : rtlzzc
{
	public class ecmuwe : rtlzyt
	{
		[rtlzyq(4105)]
		public const string upkoyo = "/EF";

		[rtlzyq(4098)]
		public const string upkorv = "/F";

		[rtlzyq(4097)]
		public const string upkosl = "/Type";

		[rtlzyq(4109)]
		public const string upkoyp = "/UF";
	}

	private readonly rtmadh stream;

	private readonly string fileName;

	public rtmadk(rtlzzd document, rtmadh stream, string fileName)
		: base(document)
	{
		this.stream = stream;
		this.fileName = fileName;
		// Build reads stream and fileName, so both fields must be assigned before this call.
		Build();
	}

	private void Build()
	{
		((rtlzzc)this).hbjibu.ytejvy(rtmakz.ynaqsc("", 62928), rtmakz.ynaqsc("", 57659));
		rtlzzc value = new rtlzzc(((rtlzzu)this).oyjgvw);
		value.hbjibu.ytejvy(rtmakz.ynaqsc("", 62703), ((rtlzzu)stream).oyjgvw);
		value.hbjibu.ytejvy(rtmakz.ynaqsc("", 62327), ((rtlzzu)stream).oyjgvw);
		((rtlzzu)this).oyjgvw.jdlukq.hwcbos((rtlzzu)stream);
		((rtlzzc)this).hbjibu.ytejvy(rtmakz.ynaqsc("", 62074), (rtlzzu)value);
		((rtlzzc)this).hbjibu.ytejvz(rtmakz.ynaqsc("", 62703), fileName);
		((rtlzzc)this).hbjibu.ytejvz(rtmakz.ynaqsc("", 62327), fileName);
	}
}
