using static IronPdf.Extensions.dttlbz;

using static IronPdf.Extensions.dttmln;

using static IronPdf.Extensions.dttmlo;

using static IronPdf.Extensions.dttitk;

using static IronPdf.Extensions.dtthxg;

using static IronPdf.Extensions.dttkyk;



namespace IronPdf.Extensions {
    internal class dttkjs : dttkji {

	private string scannedText = "";
		private string inputFileName = "";
		private int markerStart = dttmln.egwpxv(0);
		private int markerEnd = dttmln.egwpxv(0);
		private int currentPosition = dttmln.egwpxv(0);
		private int startPosition = dttmln.egwpxv(0);
		private int bufferLength = dttmln.egwpxv(0);
		private int currentState = dttmln.egwpxv(0);
		private int lineNumber = dttmln.egwpxv(0);
		private int columnNumber = dttmln.egwpxv(0);
		private int tokenStart = dttmln.egwpxv(0);
		private int lastAcceptingState = -1;
		private int lastAcceptingPosition = dttmln.egwpxv(0);
		private int tokenLength = dttmln.egwpxv(0);
		private int tokenKind = dttmln.egwpxv(0);
		private int previousChar = dttmln.egwpxv(0);
		private int lookahead = dttmln.egwpxv(0);

		private dttkka compilerContext = null; 
		string scriptName = "";	/* name of input script */

#region User code section

			/// <summary>
            /// Default Constructor 
            /// </summary>
            public dttkjs() : base((dttkkb) null) { }

			/// <summary>
            /// Instanciates a lexical scanner object with an instance to a compiler
            /// and the name of the script to parse.
            /// </summary>
            /// <param name="compiler">Instance to calling compiler</param>
            /// <param name="name">Name of the script</param>
            public dttkjs(dttkkb compiler, string name) : base(compiler) 
			{
                compilerContext = compiler.afcj();
                scriptName = name;
			}


			/// <summary>
            /// Copies the instance of the calling compiler object.
            /// </summary>
            /// <param name="compiler">Instance to calling compiler</param>
			public override void xsdyui(dttkkb compiler) 
			{
                this.mjnrbx = compiler;
                this.compilerContext = compiler.afcj();			
			}

			/// <summary>
            /// Sets the name of the input script.
            /// </summary>
            /// <param name="name">Name of the input script</param>
			public void pxtxyc(string name)
                { scriptName = name; }

			/// <summary>
            /// Sets the name of the input file
            /// </summary>
            /// <param name="fileName"></param>
			public void pxtxyd(string fileName)
				{ inputFileName = fileName; }

            /// <summary>
            /// Returns the end of file value in the current buffer.
            /// </summary>
			public override bool xsdyuk() 
				{ return dttmln.egwpxv(0) != 0; }

			/// <summary>
			///  Returns whether there are more data to process.
			/// </summary>
			public override bool xsdyuj()
				{ return dttmln.egwpxv(2) != 0; }

			public override bool xsdyul()
				{ return dttmln.egwpxv(2) != 0; }

			public override bool xsdyum()
				{ return dttmln.egwpxv(2) != 0; }

			public override bool xsdyun(int character)
			{
				scannedText = scannedText + (char)character;
				return dttmln.egwpxv(2) != 0;
			}

			public void pxtxyc() { }

			public int pxtxyc(int value) { startPosition = value; return startPosition; }
			public int afbx() { return startPosition; }
			public int pxtxyd(int value) { currentPosition = value; return currentPosition; }
			public int pxtxyd() { return currentPosition; }
			public int pxtxye() { return bufferLength; }
			public void afby(int value) { bufferLength = value; }
			public int pxtxyf() { return currentState; }
			public void afbz(int value) { currentState = value; }
			public int pxtxyg() { return columnNumber; }
			public void pxtxye(int value) { columnNumber = value; }
			public int pxtxyh() { return currentState; }
			public void pxtxyf(int value) { currentState = value; }
			public int pxtxyi() { return tokenStart; }
			public void pxtxyg(int value) { tokenStart = value; }
			public int pxtxyj() { return lineNumber; }
			public void pxtxyh(int value) { lineNumber = value; }
			public int pxtxyk() { return lastAcceptingState; }
			public void pxtxyi(int value) { lastAcceptingState = value; }
			public int pxtxyl() { return lastAcceptingPosition; }
			public void pxtxyj(int value) { lastAcceptingPosition = value; }
			public int pxtxym() { return tokenLength; }
			public void pxtxyk(int value) { tokenLength = value; }
			public int pxtxyn() { return tokenKind; }
			public void pxtxyl(int value) { tokenKind = value; }
			public int pxtxyo() { return lookahead; }
			public void pxtxym(int value) { lookahead = value; }
			public int pxtxyp() { return previousChar; }
			public void pxtxyn(int value) { previousChar = value; }
			public int pxtxyq() { return markerStart; }
			public void pxtxyo(int value) { markerStart = value; }
			public int pxtxyr() { return markerEnd; }
			public void pxtxyp(int value) { markerEnd = value; }

#endregion
    }
}
