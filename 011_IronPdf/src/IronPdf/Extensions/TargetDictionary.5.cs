/*
 * Target object on ofosqn whose setters pass values to wtierq. FileAttachmentIndex and
 * FileAttachmentName write to the same key, rxxlcu. FileAttachmentPage and FileAttachmentPageName
 * share rxxlro. The constructors store rxxlro or rxxlfg under rxxltk.
 */
namespace IronPdf.Extensions
{
	internal class TargetDictionary : ofosqn
	{
		public TargetDictionary AdditionalPath
		{
			set
			{
				wtierq(ofosrk.rxxlwq, value);
			}
		}

		public string EmbeddedFileName
		{
			set
			{
				wtierq(ofosrk.rxxlpr, new ofossv(value, null));
			}
		}

		public int FileAttachmentIndex
		{
			set
			{
				wtierq(ofosrk.rxxlcu, new ofosrn(value));
			}
		}

		public string FileAttachmentName
		{
			set
			{
				wtierq(ofosrk.rxxlcu, new ofossv(value, ofoxdf.ryfcoj(320590)));
			}
		}

		public int FileAttachmentPage
		{
			set
			{
				wtierq(ofosrk.rxxlro, new ofosrn(value));
			}
		}

		public string FileAttachmentPageName
		{
			set
			{
				wtierq(ofosrk.rxxlro, new ofossv(value, null));
			}
		}

		public TargetDictionary(TargetDictionary nested)
		{
			wtierq(ofosrk.rxxltk, ofosrk.rxxlro);
			// A null nested target leaves rxxlwq unset.
			if (nested != null)
			{
				AdditionalPath = nested;
			}
		}

		public TargetDictionary(bool child)
		{
			if (child)
			{
				wtierq(ofosrk.rxxltk, ofosrk.rxxlfg);
			}
			else
			{
				wtierq(ofosrk.rxxltk, ofosrk.rxxlro);
			}
		}
	}
}
