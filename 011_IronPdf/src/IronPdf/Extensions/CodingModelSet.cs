/*
 * Value struct grouping five CodingModel references; copying it copies the references, not the
 * models.
 */
namespace IronPdf.Extensions;

internal struct CodingModelSet
{
	public CodingModel FirstModel;

	public CodingModel SecondModel;

	public CodingModel ThirdModel;

	public CodingModel FourthModel;

	public CodingModel FifthModel;
}
