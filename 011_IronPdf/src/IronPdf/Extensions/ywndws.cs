/*
 * Exception that carries a ywnedk error code and, optionally, a related Type and value.
 * Constructors that take a code build their message through ywnedz.easuwe, while the
 * Type-and-value constructors assign one fixed code. GetObjectData writes all three fields and the
 * protected constructor reads them back, so they survive serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	internal class ywndws : Exception
	{
		/// <summary>
		/// This stays at the enum's default value when the parameterless or message-only
		/// constructors are used.
		/// </summary>
		private readonly ywnedk errorCode;

		private Type relatedType;

		/// <summary>
		/// This field has no accessor, so within this class it is used only for serialization.
		/// </summary>
		private object relatedValue;

		public ywnedk gaqgwf
		{
			get
			{
				return errorCode;
			}
		}

		public Type gaqgwg
		{
			get
			{
				return relatedType;
			}
		}

		public ywndws()
		{
		}

		public ywndws(string message)
			: base(message)
		{
		}

		public ywndws(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public ywndws(ywnedk code)
			: base(ywnedz.easuwe(code))
		{
			errorCode = code;
		}

		public ywndws(ywnedk code, Exception innerException)
			: base(ywnedz.easuwe(code), innerException)
		{
			errorCode = code;
		}

		public ywndws(Type type, object value, string message)
			: base(message)
		{
			relatedType = type;
			errorCode = (ywnedk)ywnjqh.llstbb(5);
			relatedValue = value;
		}

		public ywndws(Type type, object value, string message, Exception innerException)
			: base(message, innerException)
		{
			relatedType = type;
			errorCode = (ywnedk)ywnjqh.llstbb(5);
			relatedValue = value;
		}

		protected ywndws(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// These keys must match the ones written in GetObjectData; the code is read as an int
			// and cast back to ywnedk.
			errorCode = (ywnedk)info.GetInt32(ywnenj.jkpsbk(ywnjqk.llstbl("", 62339), ywnjqh.llstbb(177)));
			relatedType = (Type)info.GetValue(ywnenj.jkpsbk(ywnjqk.llstbl("", 61338), ywnjqh.llstbb(178)), typeof(Type));
			relatedValue = info.GetValue(ywnenj.jkpsbk(ywnjqk.llstbl("", 60906), ywnjqh.llstbb(179)), typeof(object));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(ywnenj.jkpsbk(ywnjqk.llstbl("", 59861), ywnjqh.llstbb(180)), relatedValue);
			info.AddValue(ywnenj.jkpsbk(ywnjqk.llstbl("", 60229), ywnjqh.llstbb(181)), relatedType);
			// The code is written as an int with an explicit type so that it matches the GetInt32
			// read in the deserialization constructor.
			info.AddValue(ywnenj.jkpsbk(ywnjqk.llstbl("", 58336), ywnjqh.llstbb(182)), (int)errorCode, typeof(int));
		}
	}
}
