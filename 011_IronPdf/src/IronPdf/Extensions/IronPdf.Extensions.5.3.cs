/*
 * Reads a stream of named elements and builds a vsworr group of vswort items from them. sfallg and
 * sfalld track nesting depth. sfalle matches each element's enddqn against string constants and
 * writes values from enddqt, enddqp or mrantr() into currentGroup or currentItem. When depth falls
 * back to zero, the entry count and the group's qirpom() are reported and the group is passed to
 * inbfhx.qkxkrl().hlsdol. The handlers read inbfhx, which mjkqgw assigns from its context
 * argument.
 */
using System;
using System.Diagnostics.Contracts;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Web;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Xml.Serialization;
using System.Management;
using System.CodeDom.Compiler;
using System.Drawing.Text;
using IronPdf;
using IronPdf.Util;
using IronPdf.Beta;
using IronPdf.Client;
using IronPdf.Extensions;
using IronPdf.Forms;
using IronPdf.Headers;
using IronPdf.Processing;

using Microsoft.CSharp;

using System.Security.Authentication;




namespace IronPdf.Extensions
{
	internal sealed class vsworg : vsworb
	{
		/// <summary>
		/// Item that the item-level branches of sfalle write into; it is set only by looking up
		/// currentGroup.qirpol(itemIndex).
		/// </summary>
		private vswort currentItem;
		/// <summary>
		/// Counter that one element branch resets and the group-creating branch raises; sfalld
		/// reports it as text once depth returns to zero.
		/// </summary>
		private int entryCount;
		/// <summary>
		/// Nesting depth, raised in sfallg and lowered in sfalld.
		/// </summary>
		private int depth;
		/// <summary>
		/// Receives the count report in sfalld; the parameterless constructor leaves it null.
		/// </summary>
		private vswoqr reporter;
		private vsworr currentGroup;
		/// <summary>
		/// Keeps sfalld from handing the same group on twice; it is cleared whenever a new group is
		/// created.
		/// </summary>
		private bool groupHandedOn;
		/// <summary>
		/// The value -1 means no item is selected yet; the index is advanced before each qirpol
		/// lookup and reset to -1 when a new group starts.
		/// </summary>
		private int itemIndex = -1;

		/// <summary>
		/// Passes a null context to the base and sets no reporter, so reporter stays null unless
		/// mjkqgw assigns it.
		/// </summary>
		public vsworg() :
			base((vswoqs) null)
		{
		}

		public vsworg(vswoqs context) :
			base(context)
		{
			reporter = context.qkxkrh();
		}

		public override bool sfallb()
		{
			// Hands on a group that sfalld has not yet passed on, but unlike sfalld it leaves
			// groupHandedOn unchanged.
			if (currentGroup != null && !groupHandedOn)
			{
				inbfhx.qkxkrl().hlsdol(currentGroup);
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// The argument is ignored.
		/// </summary>
		public override bool sfallc(int value)
		{
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool sfalld()
		{
			depth -= vswqqf.ymnhmm(1);
			// Reporting waits until depth is zero, so closing a nested level does not report or
			// hand on the group early.
			if (currentGroup != null && depth == 0)
			{
				reporter.dlgdfy(entryCount.ToString(), currentGroup.qirpom().ToString());
				if (!groupHandedOn)
				{
					inbfhx.qkxkrl().hlsdol(currentGroup);
					groupHandedOn = true;
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// Sets handled when an element name is recognised and returns result. An element whose
		/// name matches no branch is handled by the inbfhx.qkxkrc() fallback at the end.
		/// </summary>
		public override bool sfalle(vsworm element)
		{
			bool result = vswqqf.ymnhmm(1) != 0;
			// The byte cast keeps only the low eight bits of the returned value before the test
			// against zero.
			bool handled = (byte)vswqqf.ymnhmm(0) != 0;
			// Element names are matched only while inbfhx.qkxkrw() holds; otherwise only the later
			// checks apply.
			if (inbfhx.qkxkrw())
			{
				handled = (byte)vswqqf.ymnhmm(1) != 0;
				if (element.enddqn.Equals(vswqqi.ymnhmw("", 59055)))
				{
					result = vswqqf.ymnhmm(1) != 0;
					// Starts the entry count over for the elements that follow.
					entryCount = vswqqf.ymnhmm(0);
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 62629)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61637)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					// Each pass XORs step with ymnhmm(285) to pick a case. Between them, the cases
					// reset depth, reset itemIndex, create a fresh group and clear groupHandedOn,
					// set qirpot, raise entryCount and set result. The loop ends in case -185, and
					// any unknown step restarts from vswnjt.erbdvs(71).
					int step = vswnjt.erbdvs(71);
					bool running = true;
					while (running)
					{
						step ^= vswqqf.ymnhmm(285);
						switch (step)
						{
							case -192:
								depth = vswqqf.ymnhmm(0);
								step = -3;
								break;
							case -191:
								itemIndex = -1;
								step = -2;
								break;
							case -190:
								currentGroup.qirpot(vswqqf.ymnhmm(0));
								step = -6;
								break;
							case -189:
								currentGroup = new vsworr(inbfhx.qkxkrl());
								groupHandedOn = false;
								step = -7;
								break;
							case -188:
								step = -1;
								break;
							case -187:
								entryCount += vswqqf.ymnhmm(1);
								step = -5;
								break;
							case -186:
								result = vswqqf.ymnhmm(1) != 0;
								step = -4;
								break;
							case -185:
								running = false;
								break;
							default:
								step = vswnjt.erbdvs(71);
								break;
						}
					}
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 58989)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 58642)))
				{
					// qirpot gets the ymnhmm(1) value only when enddqp is set and enddqt equals
					// the compared constant; otherwise it gets the ymnhmm(0) value. currentGroup
					// must already exist here, or the call throws NullReferenceException.
					if (element.enddqp && element.enddqt == vswqqi.ymnhmw("", 59566))
					{
						currentGroup.qirpot(vswqqf.ymnhmm(1));
					}
					else
					{
						currentGroup.qirpot(vswqqf.ymnhmm(0));
					}
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61439)))
				{
					currentGroup.qirpot(vswqqf.ymnhmm(6));
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 63159)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60467)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 58770)))
				{
					// Stores the element's enddqt text on the group.
					currentGroup.qirpou(element.enddqt);
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61697)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 58396)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60400)))
				{
					// Moves to the next item position. The step loop below then loads currentItem
					// from currentGroup.qirpol(itemIndex), calls nrgolq with the ymnhmm(0) test,
					// sets handled and result, and stops at case 203.
					itemIndex += vswqqf.ymnhmm(1);
					int step = vswqqf.ymnhmm(0);
					bool running = true;
					while (running)
					{
						step ^= vswqqf.ymnhmm(434);
						switch (step)
						{
							case 198:
								handled = (byte)vswqqf.ymnhmm(1) != 0;
								step = 3;
								break;
							case 199:
								currentItem.nrgolq(vswqqf.ymnhmm(0) != 0);
								step = 15;
								break;
							case 200:
								step = vswqqf.ymnhmm(1);
								break;
							case 201:
								currentItem = currentGroup.qirpol(itemIndex);
								step = 14;
								break;
							case 202:
								result = vswqqf.ymnhmm(1) != 0;
								step = 2;
								break;
							case 203:
								running = false;
								break;
							default:
								step = vswqqf.ymnhmm(0);
								break;
						}
					}
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 58222)))
				{
					// This branch sets nrgokx only while nrgokf() still returns -1, so a value
					// written earlier, for example by the unconditional branch below, is not
					// overwritten.
					if (currentItem.nrgokf() == -1)
					{
						// mrantr() values 0, 1 and 2 map to ymnhmm(0), ymnhmm(1) and ymnhmm(6);
						// any other value leaves nrgokx unchanged.
						switch (element.mrantr())
						{
							case 0:
								currentItem.nrgokx(vswqqf.ymnhmm(0));
								break;
							case 1:
								currentItem.nrgokx(vswqqf.ymnhmm(1));
								break;
							case 2:
								currentItem.nrgokx(vswqqf.ymnhmm(6));
								break;
						}
					}
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 62500)))
				{
					// Same mapping as above, but applied whatever value nrgokf() returns.
					switch (element.mrantr())
					{
						case 0:
							currentItem.nrgokx(vswqqf.ymnhmm(0));
							break;
						case 1:
							currentItem.nrgokx(vswqqf.ymnhmm(1));
							break;
						case 2:
							currentItem.nrgokx(vswqqf.ymnhmm(6));
							break;
					}
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60739)))
				{
					// Copies the element's mrantr() value into the item unchanged.
					currentItem.nrgoll(element.mrantr());
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61353)))
				{
					currentItem.nrgolq(vswqqf.ymnhmm(1) != 0);
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 62241)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 59349)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 57375)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 63135)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 62942)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60547)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61154)))
				{
					currentItem.nrgolg(element.mrantr());
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 59277)))
				{
					// Passes true only when enddqt equals the compared constant, so an empty or
					// different value passes false.
					currentItem.nrgolf(element.enddqt == vswqqi.ymnhmw("", 59566));
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 59813)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61317)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 61660)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 63134)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60724)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60451)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 57650)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 57679)))
				{
					// Sets nrgolm only while nrgokr() returns -1. The value is mrantr() plus the
					// ymnhmm(149) offset; if mrantr() is 3, for instance, the stored value is 3 +
					// ymnhmm(149).
					if (currentItem.nrgokr() == -1)
					{
						currentItem.nrgolm(element.mrantr() + vswqqf.ymnhmm(149));
					}
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 63120)))
				{
					// Sets nrgolm unconditionally with the same offset. The step loop that follows
					// only sets handled and result, then stops at case 203.
					currentItem.nrgolm(element.mrantr() + vswqqf.ymnhmm(149));
					int step = vswqqf.ymnhmm(6);
					bool running = true;
					while (running)
					{
						step ^= vswqqf.ymnhmm(339);
						switch (step)
						{
							case 200:
								step = 0;
								break;
							case 201:
								result = vswqqf.ymnhmm(1) != 0;
								step = 3;
								break;
							case 202:
								handled = (byte)vswqqf.ymnhmm(1) != 0;
								step = 1;
								break;
							case 203:
								running = false;
								break;
							default:
								step = vswqqf.ymnhmm(6);
								break;
						}
					}
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 60324)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
				else if (element.enddqn.Equals(vswqqi.ymnhmw("", 62801)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					result = vswqqf.ymnhmm(1) != 0;
				}
			}

			// This is a separate check, not an else branch, so it also runs for an element the
			// block above has already matched.
			if (inbfhx.qkxkrv())
			{
				if (element.enddqn.Equals(vswqqi.ymnhmw("", 63180)))
				{
					result = vswqqf.ymnhmm(1) != 0;
				}
				if (element.enddqn.Equals(vswqqi.ymnhmw("", 61734)))
				{
					handled = (byte)vswqqf.ymnhmm(1) != 0;
					// Calls inbfhx.qkxksr() on the context whenever this element name is seen
					// while qkxkrv() holds.
					inbfhx.qkxksr();
					result = vswqqf.ymnhmm(1) != 0;
				}
			}

			// For an element no branch claimed, result depends on qkxkrc(). Codes 0, 1 and 2 give
			// ymnhmm(1) != 0, and any other code gives ymnhmm(0) != 0.
			if (!handled)
			{
				switch (inbfhx.qkxkrc())
				{
					case 0:
						result = vswqqf.ymnhmm(1) != 0;
						break;
					case 1:
						result = vswqqf.ymnhmm(1) != 0;
						break;
					case 2:
						result = vswqqf.ymnhmm(1) != 0;
						break;
					default:
						result = vswqqf.ymnhmm(0) != 0;
						break;
				}
			}
			return result;
		}

		public override bool sfallf()
		{
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool sfallg()
		{
			// Each call raises depth; sfalld lowers it again.
			depth += vswqqf.ymnhmm(1);
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// Stores the context in inbfhx for the other handlers. It then runs a state loop whose
		/// action cases call sfallh and reload reporter from context.qkxkrh().
		/// </summary>
		public override void mjkqgw(vswoqs context)
		{
			inbfhx = context;
			int action = vswqqf.ymnhmm(0);
			int selector = -1 ^ vswqqf.ymnhmm(229);
			int state = vswqqf.ymnhmm(5);
			// The loop has no break that leaves it; the method returns only from action case 190.
			while (true)
			{
				state ^= vswqqf.ymnhmm(340);
				// The state is shifted by 193 so that cases 0 to 3 cover the states the XOR can
				// produce; any other state restarts from ymnhmm(5).
				switch (state - 193)
				{
					case 0:
						selector = vswnqy.ldxurm(87);
						state = vswqqf.ymnhmm(0);
						break;
					case 1:
						switch (selector)
						{
							case -196:
								switch (action)
								{
									case 187:
										sfallh();
										action = 2 ^ vswqqf.ymnhmm(295);
										selector = vswnqy.ldxurm(87);
										state = vswqqf.ymnhmm(0);
										break;
									case 188:
										reporter = context.qkxkrh();
										action = 7 ^ vswqqf.ymnhmm(295);
										selector = vswnqy.ldxurm(87);
										state = vswqqf.ymnhmm(0);
										break;
									case 189:
										action = vswqqf.ymnhmm(1) ^ vswqqf.ymnhmm(295);
										selector = vswnqy.ldxurm(87);
										state = vswqqf.ymnhmm(0);
										break;
									case 190:
										return;
									default:
										selector = -2 ^ vswqqf.ymnhmm(229);
										state = vswqqf.ymnhmm(5);
										break;
								}
								break;
							case -195:
								selector = -3 ^ vswqqf.ymnhmm(229);
								state = vswqqf.ymnhmm(5);
								break;
							case -194:
								action = vswqqf.ymnhmm(0);
								selector = -1 ^ vswqqf.ymnhmm(229);
								state = vswqqf.ymnhmm(5);
								break;
							case -193:
								action ^= vswqqf.ymnhmm(295);
								selector = vswnqy.ldxurm(87);
								state = vswqqf.ymnhmm(0);
								break;
							default:
								state = 5;
								break;
						}
						break;
					case 2:
						state = 7;
						break;
					case 3:
						selector ^= vswqqf.ymnhmm(229);
						state = vswqqf.ymnhmm(5);
						break;
					default:
						state = vswqqf.ymnhmm(5);
						break;
				}
			}
		}

		/// <summary>
		/// Overrides the base with an empty body, so the call to sfallh in mjkqgw does nothing in
		/// this class.
		/// </summary>
		public override void sfallh()
		{
		}
	}
}
