/*
 * Reads characters of kkqgdc at the cursor kkqgde, reports unexpected characters through the
 * class's error helpers, then builds a result or updates state.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class dquybq : dquyae
	{
		private dquxzs pfknpc()
		{
			dquxzs result;
			try
			{
				pfknpn();
			}
			catch (dquxzo ex)
			{
				// A dquxzo from pfknpn is reported with its two fields rather than rethrown, so
				// the character check below still runs.
				pfknqm(dquxyr.vvcutt, string.Empty, ex.iopvan, ex.iopvao);
			}
			if (kkqgdc[kkqgde] != dquyjj.rdaihh(49))
			{
				pfknqp(kkqgde, dquyji.rdaihe(741667));
			}
			result = pfknpu(dquyjj.rdaihh(0) != 0);
			// The cursor advances only after pfknpu builds the result.
			kkqgde += dquyjj.rdaihh(1);
			return result;
		}

		private ndnmbk pfknpe()
		{
			char c = kkqgdc[kkqgde];
			if (c != dquyjj.rdaihh(76) && kkqgdc[kkqgde] != dquyjj.rdaihh(75))
			{
				pfknqq(kkqgde, dquyji.rdaihe(741665), dquyji.rdaihe(741671));
			}
			pfknpb((ndnmbm)dquyjj.rdaihh(2));
			kkqgdf = kkqgdg;
			return (ndnmbk)dquyjj.rdaihh(95);
		}
	}
}
