using System;using System.Collections;using static IronPdf.Extensions.dttlbz;using static IronPdf.Extensions.dttmln;using static IronPdf.Extensions.dttmlo;using static IronPdf.Extensions.dttitk;using static IronPdf.Extensions.dtthxg;using static IronPdf.Extensions.dttkyk;
namespace IronPdf.Extensions {
using System;using System.Collections;using System.Diagnostics;
  /// <summary>
  /// This class contains lexer scanner related constants.
  /// </summary>
  internal sealed class dttkjt {
    #region Constants

      

      public const int ilwgoj = - 1;
      


      public const int ilwgok = 0;
      public const int ilwgol = 1;
      


      public const int ilwgom = 2;
      


      public const int ilwgon = 3;
      


      public const int ilwgoo = 4;
      


      public const int ilwgop = 5;
      


      public const int ilwgoq = 6;
      


      public const int ilwgor = 7;
      public const int ilwgos = 8;
      


      public const int ilwgot = 9;
      


      public const int ilwgou = 10;
      


      public const int ilwgov = 11;
      


      public const int ilwgow = 12;
      


      public const int ilwgox = 13;
      


      public const int ilwgoy = 14;
      


      public const int ilwgoz = 15;
      

			public const int ilwgpa = 15;
      
	#endregion
	}
  
/// <summary>
    /// Object that represents any type of exception that has occurred during
    /// lexical scan
    /// </summary>
  internal class dttkju : System.Exception {

      #region Construction

          public dttkju(System.Exception inner) : base(dttmlo.bbcvlm("", 60687), inner) {}
          public dttkju() : base() {} 
          public dttkju(string message) : base(message) {} 
      #endregion
      }    
/// <summary>
    /// An implementation of a <see cref="dttkju"/> representing an end-of-file.
    /// </summary>
  internal class dttkjv : dttkju
        {
            #region Construction

                /// <summary>
                /// Default constructor initializes base class <see cref="dttkju"/>
                /// with an end-of-file description.
                /// </summary>
                public dttkjv() 
                    : base(dttmlo.bbcvlm("", 62895)) {}
            #endregion
    }
    
    /// <summary>
    /// This class holds the token constants being returned by the scanner.
    /// </summary>
    internal class dttkjw {
      #region User extensions

        public 

				const int gladbf = -1;
    
			public 
		const int gladbg = 0;
    public const int gladbh = 1;
    public const int gladbi = 2;
    public const int gladbj = 3;
			  
	#endregion
	}
}
