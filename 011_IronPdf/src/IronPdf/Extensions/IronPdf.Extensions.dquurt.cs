/*
 * A signature form field with no behaviour of its own beyond routing key metadata to
 * SignatureKeys, whose Meta is built from that type on first read and then cached.
 */
namespace IronPdf.Extensions
{
	internal sealed class SignatureField : dquurn
	{
		public class SignatureKeys : dquurn.otsyoc
		{
			private static dquulm meta;

			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						result = dquulk.yaayxh(typeof(SignatureField.SignatureKeys));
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
				return SignatureKeys.Meta;
			}
		}

		internal SignatureField(dquulv document)
			: base(document)
		{
		}

		internal SignatureField(dquulu dictionary)
			: base(dictionary)
		{
		}
	}
}
