/*
 * Builds an nexacb pre-seeded with nexacy.huccio under nexacy.huccfm, plus two write-only flags
 * that each either write nexabj.hucbjm under their own key or pass that key to yva.
 */
namespace IronPdf.Extensions
{
	internal class FlaggedDictionary : nexacb
	{
		public FlaggedDictionary()
		{
			ubnuqm(nexacy.huccfm, nexacy.huccio);
		}

		public bool PrimaryFlag
		{
			set
			{
				int num;
				// True maps num to 0, which takes the ubnuqm branch and returns early; false maps
				// it to 1, which reaches the yva call.
				if (value)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					ubnuqm(nexacy.hucbxo, nexabj.hucbjm);
					return;
				}
				yva(nexacy.hucbxo);
			}
		}

		public bool SecondaryFlag
		{
			set
			{
				int num;
				if (value)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					ubnuqm(nexacy.hucbyr, nexabj.hucbjm);
					return;
				}
				yva(nexacy.hucbyr);
			}
		}
	}
}
