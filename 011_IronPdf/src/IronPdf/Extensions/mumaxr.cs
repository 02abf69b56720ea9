/*
 * Base class for objects attached to a mumaxq owner. It stores the owner, a mumawt and a name, and
 * supplies virtual members that subclasses can override. The default capability checks return
 * fixed results from mumfwq.eyypbk. The default buffer operations do no work on their buffers;
 * they only report through mumaxq.khfwox, naming either the handler that the owner's khfwlh
 * returns for mygatp.gvtsbq or, when none is found, that key itself. Two helpers normalise size
 * arguments, substituting defaults for values below a lookup minimum.
 */
using IronPdf.Internal;

namespace IronPdf.Extensions
{
	internal class mumaxr
	{
		/// <summary>
		/// Virtual flags whose default is a constant comparison; subclasses can override them.
		/// </summary>
		public virtual bool wjrltv
		{
			get
			{
				return mumfwq.eyypbk(0)!=0;
			}
			
		}
		public virtual bool wjrltw
		{
			
			get
			{
				return mumfwq.eyypbk(0)!=0;
			}
		}
		
		/// <summary>
		/// Owner used by the reporting helpers and by kureyj; those members dereference it, so a
		/// null owner makes them throw NullReferenceException.
		/// </summary>
		protected mumaxq dmslih;
		protected internal mumawt dmslii;
		protected internal string dmslij;
		
		/// <summary>
		/// Stores codec directly, then runs a state loop whose branches assign owner to dmslih and
		/// name to dmslij; the loop returns when field reaches -108.
		/// </summary>
		public mumaxr(mumaxq owner, mumawt codec, string name)
		{
			dmslii = codec;
			int field = mumcco.mxafdk(69);
			int branch = 22 ^ mumfwq.eyypbk(155);
			int selector = mumfwq.eyypbk(82);
			while (true)
			{
				selector ^= mumfwq.eyypbk(162);
				switch (selector - 110)
				{
					case 0:
						switch (branch)
						{
							case 118:
								branch = 25 ^ mumfwq.eyypbk(155);
								selector = mumfwq.eyypbk(82);
								break;
							case 119:
								field = mumcco.mxafdk(69);
								branch = 22 ^ mumfwq.eyypbk(155);
								selector = mumfwq.eyypbk(82);
								break;
							case 120:
								if (field == -108)
								{
									return;
								}
								if (field == -111)
								{
									field = -4;
								}
								else if (field == -110)
								{
									dmslih = owner;
									field = -2;
								}
								else if (field == -109)
								{
									dmslij = name;
									field = -7;
								}
								else
								{
									branch = mumfwq.eyypbk(82) ^ mumfwq.eyypbk(155);
									selector = mumfwq.eyypbk(82);
									break;
								}
								field ^= mumfwq.eyypbk(153);
								branch = mumfwq.eyypbk(81);
								selector = mumfwq.eyypbk(35);
								break;
							case 121:
								field ^= mumfwq.eyypbk(153);
								branch = mumfwq.eyypbk(81);
								selector = mumfwq.eyypbk(35);
								break;
							default:
								selector = 25;
								break;
						}
						break;
					case 1:
						branch = mumfwq.eyypbk(81);
						selector = mumfwq.eyypbk(35);
						break;
					case 2:
						selector = 6;
						break;
					case 3:
						branch ^= mumfwq.eyypbk(155);
						selector = mumfwq.eyypbk(82);
						break;
					default:
						selector = mumfwq.eyypbk(82);
						break;
				}
			}
		}
		
		/// <summary>
		/// Default capability checks: each ignores its arguments and returns the same constant
		/// comparison.
		/// </summary>
		public virtual bool ybefbv()
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		public virtual bool twenhh()
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		public virtual bool ybefbw(short mode)
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		/// <summary>
		/// Default buffer operation: it reads and writes nothing in buffer and only reports through
		/// ffvvrx, with an operation label from mumfwt.eyypbu.
		/// </summary>
		public virtual bool twenhi(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrx(mumfwt.eyypbu("",58455));
		}
		
		public virtual bool twenhj(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrx(mumfwt.eyypbu("",62979));
		}

		public virtual bool twenhk(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrx(mumfwt.eyypbu("",63361));
		}
		
		public virtual bool twenhl()
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		public virtual bool ybefbx(short mode)
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		public virtual bool ybefby()
		{
			return mumfwq.eyypbk(1)!=0;
		}
		
		/// <summary>
		/// Same pattern as twenhi, but routed through ffvvrw, which reports with its own message
		/// strings.
		/// </summary>
		public virtual bool twenhm(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrw(mumfwt.eyypbu("",63264));
		}
		
		public virtual bool twenhn(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrw(mumfwt.eyypbu("",60774));
		}

		public virtual bool twenho(byte[] buffer, int offset, int length, short flags)
		{
			return ffvvrw(mumfwt.eyypbu("",58808));
		}
		
		/// <summary>
		/// Empty hook that subclasses can override.
		/// </summary>
		public virtual void ffvvsk()
		{
		}

		/// <summary>
		/// Ignores code, reports through the owner's khfwox with an empty argument array, then
		/// returns the constant result.
		/// </summary>
		public virtual bool hpdqqk(int code)
		{
			mumaxq.khfwox(dmslih, dmslih.mygaua, dmslih.mygatl, mumfwt.eyypbu("",61702), new object[mumfwq.eyypbk(0)]);
			return mumfwq.eyypbk(0)!=0;
		}

		public virtual void ybefbz()
		{
		}
		
		/// <summary>
		/// Returns value unchanged unless it is below mumfwq.eyypbk(1). In that case it divides
		/// mumfwq.eyypbk(1343) by the owner's khfwmk(), using mumfwq.eyypbk(1) as the divisor when
		/// khfwmk() returns zero, and replaces a zero quotient with mumfwq.eyypbk(1).
		/// </summary>
		public virtual int kureyj(int value)
		{
			int original=value;
			int minimum=mumfwq.eyypbk(1);
			if(original<minimum)
			{
				int divisor=dmslih.khfwmk();
				value=mumfwq.eyypbk(1343)/(divisor!=0 ? divisor : mumfwq.eyypbk(1));
				if(value==0)
				{
					value=mumfwq.eyypbk(1);
				}
			}

			return value;
		}

		/// <summary>
		/// Each argument below mumfwq.eyypbk(1) is replaced by mumfwq.eyypbk(19). The mask check
		/// runs afterwards, so a substituted default is also passed through mumaxq.khfwhk when it
		/// has a masked bit set.
		/// </summary>
		public virtual void kureyk(ref int first, ref int second)
		{
			int original=first;
			int minimum=mumfwq.eyypbk(1);
			if(original<minimum)
			{
				first=mumfwq.eyypbk(19);
			}
			int current=second;
			int limit=mumfwq.eyypbk(1);
			if(current<limit)
			{
				second=mumfwq.eyypbk(19);
			}
			if((first&mumfwq.eyypbk(44))!=0)
			{
				first=mumaxq.khfwhk(first,mumfwq.eyypbk(37));
			}
			if((second&mumfwq.eyypbk(44))!=0)
			{
				second=mumaxq.khfwhk(second,mumfwq.eyypbk(37));
			}
		}
		
		/// <summary>
		/// Looks up a handler for the owner's mygatp.gvtsbq. It puts the handler's name, or the key
		/// itself when the lookup gives null, in the first argument slot and the operation label in
		/// the second, then sends them to mumaxq.khfwox with a message string chosen by that
		/// branch. The return value is the same in both branches.
		/// </summary>
		private bool ffvvrw(string operation)
		{
			mumaxr handler=dmslih.khfwlh(dmslih.mygatp.gvtsbq);
			if(handler!=null)
			{
				// Only the first two slots are filled; any further slots stay null.
				object[] args=new object[mumfwq.eyypbk(6)];
				args[mumfwq.eyypbk(0)]=handler.dmslij;
				args[mumfwq.eyypbk(1)]=operation;
				mumaxq.khfwox(dmslih,dmslih.mygaua,dmslih.mygatl,mumfwt.eyypbu("",62611),args);
			}
			else
			{
				object[] args=new object[mumfwq.eyypbk(6)];
				args[mumfwq.eyypbk(0)]=(object)dmslih.mygatp.gvtsbq;
				args[mumfwq.eyypbk(1)]=operation;
				mumaxq.khfwox(dmslih,dmslih.mygaua,dmslih.mygatl,mumfwt.eyypbu("",59151),args);
			}
			
			return mumfwq.eyypbk(0)!=0;
		}
		
		/// <summary>
		/// Same as ffvvrw but with its own pair of message strings; twenhi, twenhj and twenhk route
		/// here.
		/// </summary>
		private bool ffvvrx(string operation)
		{
			mumaxr handler=dmslih.khfwlh(dmslih.mygatp.gvtsbq);
			if(handler!=null)
			{
				object[] args=new object[mumfwq.eyypbk(6)];
				args[mumfwq.eyypbk(0)]=handler.dmslij;
				args[mumfwq.eyypbk(1)]=operation;
				mumaxq.khfwox(dmslih,dmslih.mygaua,dmslih.mygatl,mumfwt.eyypbu("",59051),args);
			}
			else
			{
				object[] args=new object[mumfwq.eyypbk(6)];
				args[mumfwq.eyypbk(0)]=(object)dmslih.mygatp.gvtsbq;
				args[mumfwq.eyypbk(1)]=operation;
				mumaxq.khfwox(dmslih,dmslih.mygaua,dmslih.mygatl,mumfwt.eyypbu("",59333),args);
			}
			
			return mumfwq.eyypbk(0)!=0;
		}
	}
}
