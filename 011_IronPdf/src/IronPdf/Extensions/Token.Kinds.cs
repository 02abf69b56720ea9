/*
 * Integer codes for token kinds. Each code from 0 to 15 is used by exactly one kind, and TK_Last
 * repeats 15, the highest code, shared with TK_Empty. TK_EOF uses -1, outside that range, to mark
 * end of input.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class Token
    {
        public const int TK_IsEqualTo = 8;

        public const int TK_IntegerLiteral = 7;

        public const int TK_EqualsSign = 4;

        public const int TK_And = 9;

        public const int TK_Comma = 6;

        public const int TK_DecimalLiteral = 5;

        public const int TK_LeftParenthesis = 12;

        public const int TK_RightParenthesis = 14;

        public const int TK_VarBinding = 11;

        public const int TK_Colon = 10;

        public const int TK_ObjectId = 0;

        public const int TK_Dot = 1;

        public const int TK_Is = 2;

        public const int TK_An = 3;

        public const int TK_Empty = 15;

        public const int TK_LeftBracket = 13;

        public const int TK_Last = 15;

        public const int TK_EOF = -1;
    }
}
