/*
 * Takes a stream of character, tag and boundary events and routes it according to two flags on
 * ndxsbi. Under lmptgi, characters gather in textBuffer and go to output as jbyzjc items, and tags
 * outside handledTags are written through as text. Under lmptgh, buffered text becomes jbyzcy
 * blocks collected in pendingBlocks, which FlushBlocks hands on as a batch. textBuffer is the
 * state every handler shares, and each flush is followed by yxvvgd so the next characters start in
 * an empty buffer.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions;

internal sealed class jbyzhg : jbyzhe, jbyzgx, jbyzfq
{
	private static ArrayList defaultTags;

	/// <summary>
	/// Tag names matched against hspill in yxvvfz. Tags found here are not echoed as text in output
	/// modes 0 and 1.
	/// </summary>
	private static readonly ArrayList handledTags;

	private StringBuilder textBuffer;

	/// <summary>
	/// Selects the branch of the switch in yxvvfz. Values 0 and 1 pass unhandled tags through, 2
	/// emits nothing, and any other value makes yxvvfz return false.
	/// </summary>
	private int outputMode;

	private jbyzcz converter;

	private jbyzef pendingBlocks;

	private jbyzim output;

	/// <summary>
	/// Counter bumped by yxvvfz for certain tag names while lmptgh holds. The name checked twice
	/// adds two per tag.
	/// </summary>
	private int tagCount;

	static jbyzhg()
	{
		string[] defaults = new string[jbzaiw.upnwfu(1)];
		defaults[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 61347);
		defaultTags = new ArrayList(defaults);
		string[] handled = new string[jbzaiw.upnwfu(47)];
		handled[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 61347);
		handled[jbzaiw.upnwfu(1)] = jbzaiz.upnwfu("", 63025);
		handled[jbzaiw.upnwfu(5)] = jbzaiz.upnwfu("", 63560);
		handled[jbzaiw.upnwfu(6)] = jbzaiz.upnwfu("", 59148);
		handled[jbzaiw.upnwfu(2)] = jbzaiz.upnwfu("", 60186);
		handled[jbzaiw.upnwfu(28)] = jbzaiz.upnwfu("", 63413);
		handled[jbzaiw.upnwfu(34)] = jbzaiz.upnwfu("", 61830);
		handled[jbzaiw.upnwfu(35)] = jbzaiz.upnwfu("", 61858);
		handled[jbzaiw.upnwfu(7)] = jbzaiz.upnwfu("", 61935);
		handled[jbzaiw.upnwfu(33)] = jbzaiz.upnwfu("", 63288);
		handled[jbzaiw.upnwfu(16)] = jbzaiz.upnwfu("", 62017);
		handled[jbzaiw.upnwfu(4)] = jbzaiz.upnwfu("", 60654);
		handled[jbzaiw.upnwfu(77)] = jbzaiz.upnwfu("", 59700);
		handled[jbzaiw.upnwfu(78)] = jbzaiz.upnwfu("", 63165);
		handled[jbzaiw.upnwfu(79)] = jbzaiz.upnwfu("", 59374);
		handledTags = new ArrayList(handled);
	}

	public jbyzhg()
		: base((jbyzgv)null)
	{
	}

	/// <summary>
	/// Copies output, converter and mode from options and creates the buffer before any handler
	/// reads textBuffer.Length. The registration with rcrdql here is undone by hafgjx in yxvvfw.
	/// </summary>
	public jbyzhg(jbyzgv options)
		: base(options)
	{
		output = options.lmptfx();
		converter = options.lmptfr();
		outputMode = options.lmptfo();
		yxvvgd();
		if (ndxsbi.lmptgh())
		{
			ndxsbi.lmptfy().rcrdql.hafgjw(this);
		}
	}

	/// <summary>
	/// Any exception from the hand-off is swallowed, and pendingBlocks is cleared either way. A
	/// batch that fails is therefore dropped, and the next handler starts a fresh batch.
	/// </summary>
	private void FlushBlocks()
	{
		if (pendingBlocks != null)
		{
			try
			{
				ndxsbi.lmptfr().rfrhjv(pendingBlocks);
			}
			catch
			{
			}
			pendingBlocks = null;
		}
	}

	private void FlushText()
	{
		WriteText(textBuffer.ToString());
		yxvvgd();
	}

	/// <summary>
	/// When the lmptgn flag is set, a fixed marker goes out first and the flag is reset through
	/// lmptgw, so the marker precedes only the first write after the flag is raised. Text is
	/// emitted only when its length passes the guard.
	/// </summary>
	private void WriteText(string text)
	{
		if (ndxsbi.lmptgn())
		{
			output.kttgsg(new jbyzjc(jbzaiz.upnwfu("", 58841)));
			ndxsbi.lmptgw(jbzaiw.upnwfu(0) != 0);
		}
		if (text.Length > jbzaiw.upnwfu(0))
		{
			output.kttgsg(new jbyzjc(text));
		}
	}

	public void qwlqdc(string name)
	{
		if (!name.StartsWith(jbzaiz.upnwfu("", 63147)) && !name.StartsWith(jbzaiz.upnwfu("", 62540)) && !name.StartsWith(jbzaiz.upnwfu("", 60552)))
		{
			name.StartsWith(jbzaiz.upnwfu("", 61804));
		}
	}

	/// <summary>
	/// Does nothing while the buffer is empty. For the matching name, the buffered text becomes a
	/// block whose font comes from the attribute table, with a fallback name when none is given.
	/// Each attribute that is present ORs one style bit into the font style. When no font resolves,
	/// the block keeps its default font but is still queued.
	/// </summary>
	public void qwlqdd(string name)
	{
		if (textBuffer.Length == 0)
		{
			return;
		}
		if (name.StartsWith(jbzaiz.upnwfu("", 59407)))
		{
			jbyzcy block = new jbyzcy();
			block.mjcxwq(textBuffer.ToString());
			textBuffer = new StringBuilder(jbzaiw.upnwfu(27));
			Hashtable attributes = ndxsbi.lmptfy().rcrdql.ydz(jbzaiz.upnwfu("", 59407));
			string fontName = (string)attributes[jbzaiz.upnwfu("", 60458)];
			if (fontName == null)
			{
				fontName = jbzaiz.upnwfu("", 59767);
			}
			jbyzde font = ((jbyzhh)ndxsbi.lmptfq(jbzaiz.upnwfu("", 58335))).ocmyvk(fontName);
			int style = jbzaiw.upnwfu(0);
			if (attributes.ContainsKey(jbzaiz.upnwfu("", 61815)))
			{
				style |= jbzaiw.upnwfu(1);
			}
			if (attributes.ContainsKey(jbzaiz.upnwfu("", 60944)))
			{
				style |= jbzaiw.upnwfu(5);
			}
			if (attributes.ContainsKey(jbzaiz.upnwfu("", 57460)))
			{
				style |= jbzaiw.upnwfu(2);
			}
			if (font != null)
			{
				jbyzdf blockFont = jbyzdf.poclid(font.nuitbe, jbzaiw.yys(45), style, new jbyzcu(jbzaiw.upnwfu(0), jbzaiw.upnwfu(0), jbzaiw.upnwfu(0)));
				block.qjxclp = blockFont;
			}
			if (pendingBlocks == null)
			{
				pendingBlocks = new jbyzef();
			}
			pendingBlocks.ukpimi(block);
			return;
		}
		if (!name.StartsWith(jbzaiz.upnwfu("", 63087)) && !name.StartsWith(jbzaiz.upnwfu("", 61221)))
		{
			name.StartsWith(jbzaiz.upnwfu("", 61815));
		}
	}

	/// <summary>
	/// Writes out leftover text before unregistering this handler from rcrdql, so nothing buffered
	/// is lost at the end.
	/// </summary>
	public override bool yxvvfw()
	{
		if (ndxsbi.lmptgi() && textBuffer.Length > jbzaiw.upnwfu(0))
		{
			FlushText();
		}
		ndxsbi.lmptfy().rcrdql.hafgjx(this);
		return jbzaiw.upnwfu(1) != 0;
	}

	/// <summary>
	/// The buffer is flushed when it grows past the threshold, before the new character is
	/// appended, so the current character always starts the next chunk. When both flags hold, the
	/// character is appended once in each branch.
	/// </summary>
	public override bool yxvvfx(int character)
	{
		int result = jbzaiw.upnwfu(1);
		vuyyre(character);
		if (ndxsbi.lmptgi())
		{
			if (textBuffer.Length > jbzaiw.upnwfu(17))
			{
				FlushText();
			}
			textBuffer.Append((char)character);
		}
		if (ndxsbi.lmptgh())
		{
			textBuffer.Append((char)character);
		}
		return result != 0;
	}

	/// <summary>
	/// Under lmptgi, pending text is written and then a fixed separator follows. Under lmptgh, the
	/// remaining text becomes one final block, and the whole batch is handed on through
	/// FlushBlocks.
	/// </summary>
	public override bool yxvvfy()
	{
		yec();
		if (ndxsbi.lmptgi())
		{
			if (textBuffer.Length > jbzaiw.upnwfu(0))
			{
				FlushText();
			}
			WriteText(jbzaiz.upnwfu("", 62979));
		}
		if (ndxsbi.lmptgh())
		{
			if (textBuffer.Length > jbzaiw.upnwfu(0) && pendingBlocks == null)
			{
				pendingBlocks = new jbyzef();
			}
			if (textBuffer.Length > jbzaiw.upnwfu(0))
			{
				jbyzcy block = new jbyzcy();
				block.mjcxwq(textBuffer.ToString());
				pendingBlocks.ukpimi(block);
				yxvvgd();
			}
			if (pendingBlocks != null)
			{
				FlushBlocks();
			}
		}
		return jbzaiw.upnwfu(1) != 0;
	}

	/// <summary>
	/// Under lmptgi, hspilr is rewritten through lmptft according to the tag name. hspilm then
	/// decides whether the tag is registered with rcrdql or removed from it.
	/// </summary>
	public override bool yxvvfz(jbyzhp tag)
	{
		vuyyre(tag);
		if (ndxsbi.lmptgi())
		{
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 60114)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffp(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 61800)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 57584)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 57719)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 61858)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 59874)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 58521)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 62496)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 61699)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 57969)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffo(tag.hspilr);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 58307)))
			{
				tag.hspilr = ndxsbi.lmptft().rggffq(tag.hspilr);
			}
		}
		bool result;
		if (ndxsbi.lmptgh())
		{
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 62160)))
			{
				FlushBlocks();
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 58752)))
			{
				tagCount += jbzaiw.upnwfu(1);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 59436)))
			{
				tagCount += jbzaiw.upnwfu(1);
			}
			if (tag.hspill.Equals(jbzaiz.upnwfu("", 59436)))
			{
				tagCount += jbzaiw.upnwfu(1);
			}
		}
		if (tag.hspilm == jbzaiw.upnwfu(2))
		{
			ndxsbi.lmptfy().rcrdql.hafgjx(tag);
		}
		if (tag.hspilm == jbzaiw.upnwfu(5) || tag.hspilm == jbzaiw.upnwfu(6))
		{
			ndxsbi.lmptfy().rcrdql.hafgjw(tag);
		}
		switch (outputMode)
		{
		case 0:
			if (!handledTags.Contains(tag.hspill))
			{
				// FlushText runs even on an empty buffer, because WriteText skips empty text. This
				// keeps earlier characters ahead of the tag in output.
				FlushText();
				WriteText(tag.ToString());
			}
			result = jbzaiw.upnwfu(1) != 0;
			break;
		case 1:
			if (!handledTags.Contains(tag.hspill))
			{
				FlushText();
				WriteText(tag.ToString());
			}
			result = jbzaiw.upnwfu(1) != 0;
			break;
		case 2:
			result = jbzaiw.upnwfu(1) != 0;
			break;
		default:
			result = jbzaiw.upnwfu(0) != 0;
			break;
		}
		return result;
	}

	/// <summary>
	/// Under lmptgh, this makes sure pendingBlocks exists, so later blocks can be added without a
	/// null check.
	/// </summary>
	public override bool yxvvga()
	{
		vuyyrd();
		ndxsbi.lmptgi();
		if (ndxsbi.lmptgh() && pendingBlocks == null)
		{
			pendingBlocks = new jbyzef();
		}
		return jbzaiw.upnwfu(1) != 0;
	}

	/// <summary>
	/// Flushes only under lmptgi. Under lmptgh, text stays buffered for a block.
	/// </summary>
	public override bool yxvvgb()
	{
		if (ndxsbi.lmptgi() && textBuffer.Length > jbzaiw.upnwfu(0))
		{
			FlushText();
		}
		return jbzaiw.upnwfu(1) != 0;
	}

	public override void yxvvgd()
	{
		textBuffer = new StringBuilder();
	}
}
