/*
 * Holds named integer constants in a static class; because they are const, their values are
 * compiled into every caller that uses them.
 */
namespace IronPdf.Extensions
 {
	 internal static class tommms
	 {
		 public const int jfsxxw = 8;
		 public const int jfsxxx = 2;
		 public const int jfsxxy = 4;
		 public const int jfsxxz = 0;
		 public const int jfsxya = 8;
		 public const int jfsxyb = 1;
		 public const int jfsxyc = 1;
		 public const int jfsxyd = 4;
		 public const int jfsxye = 2;
		 private static readonly int[][] codeMatrix;
		 private static readonly int[] initialCodes;
	 }
 }
