/*
 * Collects statuses, revoked certificate IDs and CRLs in three lists; Build wraps them in one
 * oqlfaa and reads it back through RevocationResponseContent.GetInstance. Build does not clear the
 * lists, so a second call repeats earlier entries.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class RevocationResponseContentBuilder
	{
		private readonly oqlexx statuses = new oqlexx();
		private readonly oqlexx revokedCertIds = new oqlexx();
		private readonly oqlexx crls = new oqlexx();

		public RevocationResponseContentBuilder Add(
			oqlfnz status)
		{
			statuses.Add(new oqlexw[oqlkwl.mkhgyn(1)] { status });

			return this;
		}

		public RevocationResponseContentBuilder Add(
			oqlfnz status,
			oqlfkg certId)
		{
			// Cert IDs must pair with statuses position for position. Once Add(status) has run
			// without an ID, the counts differ and every later call here throws.
			if (statuses.xbchxv != revokedCertIds.xbchxv)
			{
				throw new InvalidOperationException(oqlkwk.mkhgyn(231360));
			}

			statuses.Add(new oqlexw[oqlkwl.mkhgyn(1)] { status });
			revokedCertIds.Add(new oqlexw[oqlkwl.mkhgyn(1)] { certId });

			return this;
		}

		public RevocationResponseContentBuilder AddCrl(
			oqlfbz crl)
		{
			crls.Add(new oqlexw[oqlkwl.mkhgyn(1)] { crl });

			return this;
		}

		public RevocationResponseContent Build()
		{
			oqlexx vector = new oqlexx();
			vector.Add(new oqlexw[oqlkwl.mkhgyn(1)] { new oqlfaa(statuses) });

			// Empty lists are left out, so the built object's matching getter returns null.
			if (revokedCertIds.xbchxv != oqlkwl.mkhgyn(0))
			{
				vector.Add(new oqlexw[oqlkwl.mkhgyn(1)] { new oqlfai(oqlkwl.mkhgyn(1) != 0, oqlkwl.mkhgyn(0), new oqlfaa(revokedCertIds)) });
			}

			if (crls.xbchxv != oqlkwl.mkhgyn(0))
			{
				vector.Add(new oqlexw[oqlkwl.mkhgyn(1)] { new oqlfai(oqlkwl.mkhgyn(1) != 0, oqlkwl.mkhgyn(1), new oqlfaa(crls)) });
			}

			return RevocationResponseContent.GetInstance(new oqlfaa(vector));
		}
	}
}
