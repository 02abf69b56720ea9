/*
 * A push button field that only ties key metadata to PushButtonKeys, cached on first read.
 * Building it from a document also stores that document in isjram, while the dictionary
 * constructor keeps the base behaviour.
 */
namespace IronPdf.Extensions
{
	internal sealed class PushButtonField : dquurp
	{
		public class PushButtonKeys : dquurn.otsyoc
		{
			private static dquulm meta;

			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						result = dquulk.yaayxh(typeof(PushButtonField.PushButtonKeys));
						meta = result;
					}
					return result;
				}
			}
		}

		internal override dquulm xdtdhb
		{
			get
			{
				return PushButtonKeys.Meta;
			}
		}

		internal PushButtonField(dquulv document)
			: base(document)
		{
			isjram = document;
		}

		internal PushButtonField(dquulu dictionary)
			: base(dictionary)
		{
		}
	}
}
