using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class wxfabi :
        wxfaas, System.IConvertible
    {
        private readonly uint _value;

        public wxfabi() {
            
        }

        public wxfabi(uint value) {
            _value = value;
        }

        internal override void xurfxm(wxfacs visitor) {
            visitor.mqcjnd(this);
        }

        ///<inheritdoc />
        public override string ToString() {
            return _value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public uint qjaljm {
            get { return _value; }
        }

        public ulong ToUInt64(IFormatProvider provider) {
            return Convert.ToUInt64(_value);
        }
        //
        // Summary:
        //     This conversion is not supported. Attempting to do so throws an System.InvalidCastException.
        //
        // Parameters:
        //   provider:
        //     This parameter is not used.
        //
        // Returns:
        //     This conversion is not supported. No value is returned.
        //
        // Exceptions:
        //   T:System.InvalidCastException:
        //     This conversion is not supported. Attempting to do so throws an System.InvalidCastException.
        public sbyte ToSByte(IFormatProvider provider) {
            throw new InvalidCastException();
        }

        public double ToDouble(IFormatProvider provider) {
            return _value;
        }

        public DateTime ToDateTime(IFormatProvider provider) {
            return new DateTime();
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.Single value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.Single value that is equivalent to the value of this instance.
        public float ToSingle(IFormatProvider provider) {
            return _value;
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.Boolean value using the specified
        //     culture-specific formatting information.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     true if the value of this instance is true; otherwise, false.
        public bool ToBoolean(IFormatProvider provider) {
            return Convert.ToBoolean(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to an System.Int32 value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.Int32 value that is equivalent to the value of this instance.
        public int ToInt32(IFormatProvider provider) {
            return Convert.ToInt32(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.UInt16 value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.UInt16 value that is equivalent to the value of this instance.
        public ushort ToUInt16(IFormatProvider provider) {
            return Convert.ToUInt16(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to an System.Int16 value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     An System.Int16 value that is equivalent to the value of this instance.
        public short ToInt16(IFormatProvider provider) {
            return Convert.ToInt16(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.String value using the specified
        //     culture-specific formatting information.
        //
        // Parameters:
        //   provider:
        //     An System.IFormatProvider interface implementation that supplies culture-specific
        //     formatting information.
        //
        // Returns:
        //     A System.String value that is equivalent to the value of this instance.
        string System.IConvertible.ToString(IFormatProvider provider) {
            return _value.ToString(provider);
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.Byte value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.Byte value that is equivalent to the value of this instance.
        public byte ToByte(IFormatProvider provider) {
            return Convert.ToByte(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to a System.Char value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.Char value that is equivalent to the value of this instance.
        public char ToChar(IFormatProvider provider) {
            return Convert.ToChar(_value);
        }
        //
        // Summary:
        //     Converts the value of this instance to an System.Int64 value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.Int64 value that is equivalent to the value of this instance.
        public long ToInt64(IFormatProvider provider) {
            return _value;
        }

        public TypeCode GetTypeCode() {
            return TypeCode.UInt32;
        }

        public decimal ToDecimal(IFormatProvider provider) {
            return _value;
        }

        public object ToType(Type conversionType, IFormatProvider provider) {
            return null;
        }
        //
        // Summary:
        //     Converts the value of this instance to an System.UInt32 value.
        //
        // Parameters:
        //   provider:
        //     This parameter is ignored.
        //
        // Returns:
        //     A System.UInt32 value that is equivalent to the value of this instance.

        public uint ToUInt32(IFormatProvider provider) {
            return Convert.ToUInt32(_value);
        }
    }
}
namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class wxfabj : wxfaat
    {
        private readonly uint _value;

        public wxfabj() { }

        /// <summary>
        /// Constructor that wraps a System.UInt32 number
        /// </summary>
        /// <param name="value"></param>
        public wxfabj(uint value) {
            _value = value;
        }

        /// <summary>
        /// Constructor that specifies indirect reference of a System.UInt32 number
        /// </summary>
        /// <param name="cosContext"></param>
        /// <param name="value"></param>
        public wxfabj(wxfaae cosContext, uint value) : base(cosContext) {
            _value = value;
        }

        internal override void xurfxm(wxfacs visitor) {
            visitor.mqcjnm(this);
            visitor.mqcjnq();
            visitor.mqcjnb(_value);
        }
        ///<inheritdoc />
        public override string ToString() {
            return _value.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        public uint icesbu {
            get { return _value; }
        }
    }
}
namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("(Left={_left.Millimeter}mm, Right={_right.Millimeter}mm, Top={_top.Millimeter}mm, Bottom={_bottom.Millimeter}mm)")]
    internal sealed class wxfabl {
        private wxfals _left;
        private wxfals _right;
        private wxfals _top;
        private wxfals _bottom;


        public wxfals tqlrwt {
            set {
                _right = value;
                _bottom = value;
                _top = value;
                _left = value;
            }
        }

        public bool tqlrwu {
            get {
                if (_right.gvocct != 0 && _top.gvocct != 0 && _bottom.gvocct != 0) {
                    return (_left.gvocct == 0 ? 1 : 0) == 0;
                }

                return false;
            }
        }

        public wxfals tqlrwv {
            get {
                return _left;
            }
            set {
                _left = value;
            }
        }

        public wxfals tqlrww {
            get {
                return _right;
            }
            set {
                _right = value;
            }
        }

        public wxfals tqlrwx {
            get {
                return _top;
            }
            set {
                _top = value;
            }
        }

        public wxfals tqlrwy {
            get {
                return _bottom;
            }
            set {
                _bottom = value;
            }
        }
    }
}
namespace IronPdf.Extensions
{
    internal abstract class wxfabm : wxfaad {
        protected wxfabm() { }

        internal wxfabm(wxfaae context) : base(context) { }

        public class kajjts:wxezzt {
                [wxezzg(wxezzf.hyrenc | wxezzf.hyreoc)]
                public const string tgklnc = "/O";
        }
    }
}
namespace IronPdf.Extensions
{
    internal sealed class wxfabn : wxfabm {
        internal wxfabn(wxfaae context) : base(context) {
            InitKeys();
        }

        public wxfabn() {
            InitKeys();
        }


        void InitKeys() {
            uvdlns.syonlg(wxfbbi.ohecxb("", 63327), wxfbbi.ohecxb("", 61120));
        }

        public class ywtkhn:kajjts {
            [wxezzg(wxezzf.hyrenc | wxezzf.hyrend | wxezzf.hyrenf | wxezzf.hyreob)]
            public const string tgklnd = "/BBox";
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Tagged PDF has a structured architecture that utilizes structure elements arranged in a hierarchy. The leaf
    /// nodes in the tree are content items that contain the actual content of the docu- ment plus attributes to
    /// define marked content and an association of content to a structure element.
    /// </summary>
    internal sealed class wxfabo : wxfaad {
        public wxfabo() {
            uvdlns.syonlg(wxfbbi.ohecxb("", 58718), wxfbbi.ohecxb("", 62811));
        }

        public wxfabo(wxfaae context) : base(context) {
            uvdlns.syonlg(wxfbbi.ohecxb("", 61961), wxfbbi.ohecxb("", 63626));
        }

        internal static int wwoqrf(int value) {
            int num = value;
            switch (num - 109)
            {
                case 5:
                    return -27;
                case 7:
                    return -18;
                case 2:
                    return -42;
                case 4:
                    return -20;
                case 6:
                    return -21;
                case 0: 
                    return -48;
                default:
                    return -1;
            }                                    
        }

        /// <summary>
        /// Known tags in an MCR directory.
        /// </summary>
        internal class bwflyl:wxezzt {

            [wxezzg(wxezzf.hyrenc | wxezzf.hyreoc, buuvdm = "MCR")]
            public const string tgklky = "/Type";

            [wxezzg(wxezzf.hyrend | wxezzf.hyrenj | wxezzf.hyreob)]
            public const string tgklng = "/Stm";

            [wxezzg(wxezzf.hyreob)]
            public const string tgklnh = "/StmOwn";

            [wxezzg(wxezzf.hyrenc | wxezzf.hyrenj | wxezzf.hyreob)]
            public const string tgklnf = "/Pg";

            /// <summary>
            /// The key MCID shall denote the marked-content identifier of the marked-content sequence representing part of the structure content item.
            /// </summary>
            [wxezzg(wxezzf.hyrenf | wxezzf.hyreoc)]
            public const string tgklne = "/MCID";
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Optional additional properties for use in document navigation and accessibility.
    /// </summary>
    internal sealed class wxfabp : wxfaad {
        public wxfabp() { }

        public wxfabp(wxfaae context) : base(context) { }
        /// <summary>
        /// Known tags in an MarkInfo directory.
        /// </summary>
        internal class oppikm:wxezzt
        {

            /// <summary>
            /// A flag indicating whether document conforms to Tagged PDF conventions. 
            /// Default value: false. 
            /// </summary>
            [wxezzg(wxezzf.hyrenc | wxezzf.hyrend | wxezzf.hyreob)]
            public const string tgklni = "/Marked";

            /// <summary>
            /// A flag indicating the presence of structure elements that contain only revision-marked content. 
            /// Default value: false. 
            /// </summary>
            [wxezzg(wxezzf.hyrenc | wxezzf.hyrend | wxezzf.hyreob)]
            public const string tgklnj = "/Suspects";

            /// <summary>
            /// A flag indicating whether structure elements contain user properties attributes.
            /// Default value: false. 
            /// </summary>
            [wxezzg(wxezzf.hyrenc | wxezzf.hyrend | wxezzf.hyreob)]
            public const string tgklnk = "/UserProperties";
        }
    }
}
namespace IronPdf.Extensions
{
    internal sealed class wxfabq : wxfaad {
        public wxfabq() {
            uvdlns.syonlg(wxfbbi.ohecxb("", 60947), wxfbbi.ohecxb("", 63718));
        }

        public wxfabq(wxfaae context) : base(context) {
            uvdlns.syonlg(wxfbbi.ohecxb("", 63452), wxfbbi.ohecxb("", 62303));
        }
        /// <summary>
        /// Known tags in an OBJR directory.
        /// </summary>
        internal class lqnaap : wxezzt {

            [wxezzg(wxezzf.hyrenc | wxezzf.hyreoc, buuvdm = "OBJR")]
            public const string tgklky = "/Type";

            /// <summary>
            /// Page object, is either the dictionary of the page containing the object or 
            /// a reference to the stream containing the content stream for that page. 
            /// </summary>
            [wxezzg(wxezzf.hyrenc | wxezzf.hyrenj | wxezzf.hyreob)]
            public const string tgklnf = "/Pg";

            /// <summary>
            /// Object shall be either a dictionary denoting the object or a stream object. 
            /// </summary>
            [wxezzg(wxezzf.hyreoc)]
            public const string tgklnl = "/Obj";
        }
    }
}
