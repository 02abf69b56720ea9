/*
 * Writes the object's dictionary via leeesv, then its body between the fixed uaucgq and uaucgo
 * byte runs. The body either streams from uaucgs through optional sgnleb and dqutcz wrappers, with
 * uaucgv recording bytes read and uaucgt bytes written, or comes from uaucgw or uaucfe,
 * transformed by qnygep when sgnleb is present.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dqutmv : dqutpa
	{
		#region Constructors

		public dqutmv(byte[] data)
			: base(data)
		{
		}

		public dqutmv(Stream source, dqutpj owner)
			: base(source, owner)
		{
		}

		#endregion

		#region Members

		public override void yewmil(dqutpj writer, Stream output)
		{
			// When there is a source stream and uaucgr is set, uaubog is replaced by uaubov first.
			if (uaucgs != null && uaucgr)
			{
				tdnsvj(dqutnq.uaubog, dqutnq.uaubov);
			}

			dqutmx security = writer != null ? writer.sgnleb : null;

			// security is dropped when uaubog is uaublf, either alone or as the first element of a
			// non-empty list.
			if (security != null)
			{
				dqutnv filter = tdnsus(dqutnq.uaubog);

				if (filter != null)
				{
					if (dqutnq.uaublf.Equals(filter))
					{
						security = null;
					}
					else if (filter.kdwwws())
					{
						var filterList = (dqutma)filter;

						if (!filterList.ltlgrb() && dqutnq.uaublf.Equals(filterList[dquyjj.rdaihh(0)]))
						{
							security = null;
						}
					}
				}
			}

			// uaubog and uaublq become parallel lists, and the uaubov pair is appended only when
			// uaucgr is set.
			if (security != null && security.qnygeu())
			{
				var filters = new dqutma();
				var decodeParms = new dqutma();
				var cryptParms = new dqutmt();
				cryptParms.tdnsvj(dqutnq.uaubtv, dqutnq.uaubzx);
				filters.xuegba(dqutnq.uaublf);
				decodeParms.xuegba(cryptParms);

				if (uaucgr)
				{
					filters.xuegba(dqutnq.uaubov);
					decodeParms.xuegba(new dqutns());
				}

				tdnsvj(dqutnq.uaubog, filters);
				tdnsvj(dqutnq.uaublq, decodeParms);
			}

			dqutnv length = tdnsus(dqutnq.uaubsk);

			// uaubsk is swapped for qnygek's result only while leeesv runs, then restored.
			if (security != null && length != null && length.kdwwwy())
			{
				int plainLength = ((dqutnt)length).fvxdkb;
				tdnsvj(dqutnq.uaubsk, new dqutnt(security.qnygek(plainLength)));
				leeesv(writer, output);
				tdnsvj(dqutnq.uaubsk, length);
			}
			else
			{
				leeesv(writer, output);
			}

			output.Write(dqutpa.uaucgq, dquyjj.rdaihh(0), dqutpa.uaucgq.Length);

			if (uaucgs != null)
			{
				uaucgv = dquyjj.rdaihh(0);
				dqutcz compressor = null;
				dqutls counter = new dqutls(output);
				dqutlt encryptor = null;
				// Wrappers stack outward onto counter, so counter sees the final bytes.
				Stream target = counter;

				if (security != null)
				{
					target = encryptor = security.qnyget(target);
				}

				if (uaucgr)
				{
					target = compressor = new dqutcz(target, uaucgx);
				}

				var buffer = new byte[dquyjj.rdaihh(3265)];
				int read;

				while ((read = uaucgs.Read(buffer, dquyjj.rdaihh(0), buffer.Length)) > dquyjj.rdaihh(0))
				{
					target.Write(buffer, dquyjj.rdaihh(0), read);
					uaucgv += read;
				}

				// Finishing runs innermost first, so the remaining dqutcz output still passes
				// through the security stream.
				if (compressor != null)
				{
					compressor.vvjfkq();
				}

				if (encryptor != null)
				{
					encryptor.fjfgat();
				}

				// uaucgt counts the bytes that reach output, while uaucgv counts the bytes read
				// from the source.
				uaucgt = counter.emyhlr;
			}
			else if (security == null)
			{
				if (uaucgw != null)
				{
					uaucgw.WriteTo(output);
				}
				else
				{
					output.Write(uaucfe, dquyjj.rdaihh(0), uaucfe.Length);
				}
			}
			else
			{
				byte[] encrypted = security.qnygep(uaucgw != null ? uaucgw.ToArray() : uaucfe);
				output.Write(encrypted, dquyjj.rdaihh(0), encrypted.Length);
			}

			output.Write(dqutpa.uaucgo, dquyjj.rdaihh(0), dqutpa.uaucgo.Length);
		}

		#endregion

		#region Helpers.

		/// <summary>
		/// Seven listed values map to fixed negative codes, and anything else, for example 140,
		/// returns -1.
		/// </summary>
		internal static int msrjyn(int value)
		{
			switch (value)
			{
				case 135:
					return -235;
				case 139:
					return -246;
				case 141:
					return -236;
				case 142:
					return -238;
				case 144:
					return -237;
				case 146:
					return -241;
				case 148:
					return -239;
				default:
					return -1;
			}
		}

		#endregion
	}
}
