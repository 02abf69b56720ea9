using System.Security.Cryptography;
using System.Security;
namespace IronPdf.Extensions
{
	internal class RandomVectorGenerator : ywnfhs
	{
		///<summary>Constructor por defecto.</summary>
		public RandomVectorGenerator(
			) : base()
		{}
		///<summary>Constructor sobrecargado.</summary>
		internal RandomVectorGenerator(int size) : base(size)
		{}
		///<summary>Sirve para recuperar un valor aleatorio el cual es devuelto a quien genere la instancia de este objeto controlado.
		///<remarks>Método sobreescrito
		///</remarks>
		///</summary>
		protected override byte[] yxlieh()
		{
			byte[] buffer = new byte[ywnjqh.llstbb(8)];
			do
			{
				ywnezh generator = lkdklg;
				byte[] target = buffer;
				generator.NextBytes(target);
				ywnfrm.ugqsdm(buffer);
			} while(ywnfrm.ugqsdj(buffer, ywnjqh.llstbb(0)));
			return buffer;
		}
	}
}
