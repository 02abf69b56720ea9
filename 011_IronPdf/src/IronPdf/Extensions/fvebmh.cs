/*
 * Converts color values of many input types into the result types of the ToCieLch, ToCieLchuv,
 * ToCieLuv and ToCieXyy overloads by chaining helper calls, holding no state between calls.
 * Single-value overloads take input by readonly reference and hand a helper's result to another
 * overload or helper, so one conversion can pass through several intermediate types. Batch
 * overloads pass both buffers and a looked-up string to fveapp.tupeei, then convert each element
 * through the matching single-value path.
 */
namespace IronPdf.Extensions;

internal sealed partial class fvebmh
{
	public void ToCieLch(fveclo<fvebly> source, fveclp<fveblq> destination)
	{
		// Runs before any element is written; the loop then takes its count from source.kggmvq
		// alone.
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646324));
		for (int i = 0; i < source.kggmvq; i++)
		{
			// Calls ketvsl directly instead of routing through a single-value ToCieLch overload.
			destination[i] = ketvsl(in source[i]);
		}
	}

	public fveblq ToCieLch(in fveblz color)
	{
		// Two steps: ketvwn converts the fveblz, and ketvsf builds the fveblq from that result;
		// the other single-value ToCieLch overloads follow this pattern with their own first
		// helper.
		return ketvsf(ketvwn(in color));
	}

	public void ToCieLch(fveclo<fveblz> source, fveclp<fveblq> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646272));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLch(in source[i]);
		}
	}

	public fveblq ToCieLch(in fvebmb color)
	{
		return ketvsf(ketvwp(in color));
	}

	public fveblq ToCieLch(in fvebmc color)
	{
		return ketvsf(ketvwr(in color));
	}

	public fveblq ToCieLch(in fvebmd color)
	{
		return ketvsf(ketvwt(in color));
	}

	public fveblq ToCieLch(in fvebmf color)
	{
		return ketvsf(ketvwv(in color));
	}

	public fveblr ToCieLchuv(in fveblp color)
	{
		return ToCieLchuv(ketvvx(in color));
	}

	public fveblr ToCieLchuv(in fveblq color)
	{
		return ToCieLchuv(ketvvz(in color));
	}

	public fveblr ToCieLchuv(in fvebls color)
	{
		// ketvqt runs before uaoocl.rmclge; the reverse path in ToCieLuv(in fveblr) runs ketvqt
		// after uaoocm.auonqq, so both directions pass the fvebls value through the same helper.
		fvebls adapted = ketvqt(in color);
		return uaoocl.rmclge(in adapted);
	}

	public void ToCieLchuv(fveclo<fvebls> source, fveclp<fveblr> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646228));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLchuv(in source[i]);
		}
	}

	public fveblr ToCieLchuv(in fveblu color)
	{
		return ToCieLchuv(ketvwf(in color));
	}

	public fveblr ToCieLchuv(in fveblv color)
	{
		// Goes through ToCieLuv(in fveblv) and then the fvebls overload above, so both the ketvqp
		// and ketvqt steps apply.
		fvebls luv = ToCieLuv(in color);
		return ToCieLchuv(in luv);
	}

	public fveblr ToCieLchuv(in fveblw color)
	{
		return ToCieLchuv(ketvwh(in color));
	}

	public void ToCieLchuv(fveclo<fveblw> source, fveclp<fveblr> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646200));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLchuv(in source[i]);
		}
	}

	public fveblr ToCieLchuv(in fveblx color)
	{
		return ToCieLchuv(ketvwj(in color));
	}

	public fveblr ToCieLchuv(in fvebly color)
	{
		return ToCieLchuv(ketvwl(in color));
	}

	public fveblr ToCieLchuv(in fveblz color)
	{
		return ToCieLchuv(ketvwn(in color));
	}

	public fveblr ToCieLchuv(in fvebmb color)
	{
		return ToCieLchuv(ketvwp(in color));
	}

	public void ToCieLchuv(fveclo<fvebmb> source, fveclp<fveblr> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646120));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLchuv(in source[i]);
		}
	}

	public fveblr ToCieLchuv(in fvebmc color)
	{
		return ToCieLchuv(ketvwr(in color));
	}

	public void ToCieLchuv(fveclo<fvebmc> source, fveclp<fveblr> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646132));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLchuv(in source[i]);
		}
	}

	public fveblr ToCieLchuv(in fvebmd color)
	{
		return ToCieLchuv(ketvwt(in color));
	}

	public fveblr ToCieLchuv(in fvebmf color)
	{
		return ToCieLchuv(ketvwv(in color));
	}

	public void ToCieLchuv(fveclo<fvebmf> source, fveclp<fveblr> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646092));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLchuv(in source[i]);
		}
	}

	public fvebls ToCieLuv(in fveblp color)
	{
		return ToCieLuv(ketvvx(in color));
	}

	public fvebls ToCieLuv(in fveblq color)
	{
		return ToCieLuv(ketvvz(in color));
	}

	public fvebls ToCieLuv(in fveblr color)
	{
		fvebls luv = uaoocm.auonqq(in color);
		return ketvqt(in luv);
	}

	public fvebls ToCieLuv(in fveblu color)
	{
		return ToCieLuv(ketvwf(in color));
	}

	public fvebls ToCieLuv(in fveblv color)
	{
		// ketvqp takes the fields uaoocv and uaoocw alongside the color, and uaoode.alvdvl turns
		// the adapted fveblv into the fvebls.
		fveblv adapted = ketvqp(in color, in uaoocv, in uaoocw);
		return uaoode.alvdvl(in adapted);
	}

	public fvebls ToCieLuv(in fveblw color)
	{
		return ToCieLuv(ketvwh(in color));
	}

	public fvebls ToCieLuv(in fveblx color)
	{
		return ToCieLuv(ketvwj(in color));
	}

	public void ToCieLuv(fveclo<fveblx> source, fveclp<fvebls> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(645984));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLuv(in source[i]);
		}
	}

	public fvebls ToCieLuv(in fvebly color)
	{
		return ToCieLuv(ketvwl(in color));
	}

	public fvebls ToCieLuv(in fveblz color)
	{
		return ToCieLuv(ketvwn(in color));
	}

	public void ToCieLuv(fveclo<fveblz> source, fveclp<fvebls> destination)
	{
		fveapp.tupeei(source, destination, fvedlo.igfdbp(646008));
		for (int i = 0; i < source.kggmvq; i++)
		{
			destination[i] = ToCieLuv(in source[i]);
		}
	}

	public fvebls ToCieLuv(in fvebmc color)
	{
		return ToCieLuv(ketvwr(in color));
	}

	public fvebls ToCieLuv(in fvebmb color)
	{
		return ToCieLuv(ketvwp(in color));
	}

	public fvebls ToCieLuv(in fvebmd color)
	{
		return ToCieLuv(ketvwt(in color));
	}

	public fvebls ToCieLuv(in fvebmf color)
	{
		return ToCieLuv(ketvwv(in color));
	}

	public fveblu ToCieXyy(in fveblp color)
	{
		// ketvvx is the same first step that ToCieLuv and ToCieLchuv use for fveblp; ketvvf then
		// yields the fveblu.
		return ketvvf(ketvvx(in color));
	}

	public fveblu ToCieXyy(in fveblq color)
	{
		return ketvvf(ketvvz(in color));
	}
}
