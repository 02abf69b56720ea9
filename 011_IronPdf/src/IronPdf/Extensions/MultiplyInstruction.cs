/*
 * Implements typed multiply steps for a stack-based evaluator, plus a factory that hands out one
 * shared instance per numeric type. Each variant reads the two topmost operands of frame.jlsdtf
 * just below frame.jlsdth. It writes the product, or null, into the lower slot and moves jlsdth
 * down, so the pair is replaced by one result. Create maps a type code, offset by mkhgyn(33), to
 * one of eight variants and builds each on first request, caching it in a static field.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	#pragma warning disable CS1591
	
	abstract class  MultiplyInstruction : oqljrp
	{
		public override int ysprmg => oqlkwl.mkhgyn( 2);
		
		public override int ytvnqf => oqlkwl.mkhgyn( 1);
		
		public override string ytvnqg => oqlkwk.mkhgyn( 466019);
		
		/// <summary>
		/// Private, so only the nested variants below can derive from this class.
		/// </summary>
		private  MultiplyInstruction() { }
		
		/// <summary>
		/// Each static field caches the single instance Create returns for its type; all start null
		/// and are filled on first request.
		/// </summary>
		static oqljrp s_int16;
		
		static oqljrp s_int32;
		
		static oqljrp s_int64;
		
		static oqljrp s_uint16;
		
		static oqljrp s_uint32;
		
		static oqljrp s_uint64;
		
		static oqljrp s_single;
		
		static oqljrp s_double;
		
		internal  sealed class  Int16Multiply : MultiplyInstruction
		{
			
			/// <summary>
			/// A null in either operand makes the result null instead of throwing.
			/// </summary>
			public override int yybbjd( oqljru frame)
			{
				// Unboxing with (short) needs each operand to be a boxed short; any other boxed
				// type throws InvalidCastException.
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					// C# multiplies shorts as int, so the cast narrows the result back; in an
					// unchecked context 300 * 300 = 90000 wraps to 90000 - 65536 = 24464.
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (short) ((short) value * (short) value2);
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				// Drops one stack position: the result now sits where the lower operand was, and
				// the upper slot is no longer counted.
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  Int16Multiply() { }
		}
		
		internal  sealed class  Int32Multiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					// The int product passes through oqljur.iujmsz before being stored, while the
					// other variants store their product directly.
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = oqljur.iujmsz( (int) value * (int) value2);
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  Int32Multiply() { }
		}
		
		internal  sealed class  Int64Multiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					// Overflow wraps in an unchecked context, as it does for the 32-bit variants.
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (long) value * (long) value2;
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  Int64Multiply() { }
		}
		
		internal  sealed class  UInt16Multiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					// Narrows the same way as Int16Multiply: ushorts multiply as int, so 300 * 300
					// = 90000 becomes 90000 - 65536 = 24464.
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (ushort) ((ushort) value * (ushort) value2);
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  UInt16Multiply() { }
		}
		
		internal  sealed class  UInt32Multiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (uint) value * (uint) value2;
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  UInt32Multiply() { }
		}
		
		internal  sealed class  UInt64Multiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (ulong) value * (ulong) value2;
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  UInt64Multiply() { }
		}
		
		internal  sealed class  SingleMultiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					// float * float is already float, so the cast only restates the type before
					// boxing.
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (float) ((float) value * (float) value2);
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  SingleMultiply() { }
		}
		
		internal  sealed class  DoubleMultiply : MultiplyInstruction
		{
			
			public override int yybbjd( oqljru frame)
			{
				object value = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)];
				object value2 = frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 1)];
				if (!(value == null || value2 == null))
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = (double) value * (double) value2;
				}
				else
				{
					frame.jlsdtf[frame.jlsdth - oqlkwl.mkhgyn( 2)] = null;
				}
				frame.jlsdth -= oqlkwl.mkhgyn( 1);
				return oqlkwl.mkhgyn( 1);
			}
			
			public  DoubleMultiply() { }
		}
		
		public static oqljrp Create( global::System.Type type)
		{
			// After the offset is subtracted, cases run in this order of codes: 0 Int16, 1 UInt16,
			// 2 Int32, 3 UInt32, 4 Int64, 5 UInt64, 6 Single, 7 Double.
			switch ((int) oqljvw.ypkpnx( oqljvx.awpl( type)) - oqlkwl.mkhgyn( 33))
			{
				case 0:
				{
					if (s_int16 == null)
					{
						s_int16 = new MultiplyInstruction.Int16Multiply();
					}
					return s_int16;
				}
				case 2:
				{
					if (s_int32 == null)
					{
						s_int32 = new MultiplyInstruction.Int32Multiply();
					}
					return s_int32;
				}
				case 4:
				{
					if (s_int64 == null)
					{
						s_int64 = new MultiplyInstruction.Int64Multiply();
					}
					return s_int64;
				}
				case 1:
				{
					if (s_uint16 == null)
					{
						s_uint16 = new MultiplyInstruction.UInt16Multiply();
					}
					return s_uint16;
				}
				case 3:
				{
					if (s_uint32 == null)
					{
						s_uint32 = new MultiplyInstruction.UInt32Multiply();
					}
					return s_uint32;
				}
				case 5:
				{
					if (s_uint64 == null)
					{
						s_uint64 = new MultiplyInstruction.UInt64Multiply();
					}
					return s_uint64;
				}
				case 6:
				{
					if (s_single == null)
					{
						s_single = new MultiplyInstruction.SingleMultiply();
					}
					return s_single;
				}
				case 7:
				{
					if (s_double == null)
					{
						s_double = new MultiplyInstruction.DoubleMultiply();
					}
					return s_double;
				}
				default:
				{
					// Any code outside 0 to 7 throws the exception held in oqljvp.nfsbpn.
					throw oqljvp.nfsbpn;
				}
			}
		}
	}
}
