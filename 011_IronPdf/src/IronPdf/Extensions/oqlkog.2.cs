/*
 * Scans a name out of the shared character buffer hfhlty.suwlhw, splits it into prefix and local
 * name, records it through hfhlts, and then acts on the character that follows. hfhlty.suwlhx is
 * the current position and hfhlty.suwlhy bounds the filled data, and these methods read and
 * advance them. Each step has a fast synchronous path. When the data runs out, or oqlklu.pkjgsq
 * rejects a pending task, control passes to a method that starts a struct state machine carrying
 * the same arguments.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions;

internal sealed partial class oqlkog : oqlkob, oqlkme, oqlkmf
{
	private Task<bool> jvpgpw()
	{
		// Each starter below follows one pattern: a default struct with state -1 and a fresh
		// builder. Start runs the machine on the calling thread until its first unfinished await,
		// then the builder's Task is returned.
		oqlkog.xndxso stateMachine = default;
		stateMachine.culmba = this;
		stateMachine.culmaz = AsyncTaskMethodBuilder<bool>.Create();
		stateMachine.culmay = -1;
		stateMachine.culmaz.Start(ref stateMachine);
		return stateMachine.culmaz.Task;
	}

	private Task jvpgpx()
	{
		int pos = hfhlty.suwlhx;
		char[] chars = hfhlty.suwlhw;
		int colonPos = -1;
		hfhlts.uyxrpp(hfhlty.vbevhz, hfhlty.vbevia);
		// The outer loop advances over name segments. Each time the inner loop breaks, the
		// separator's position is stored in colonPos.
		while (hfhlsw.skawyg(chars[pos]))
		{
			pos += oqlkwl.mkhgyn(1);
			while (true)
			{
				if (hfhlsw.skawyf(chars[pos]))
				{
					pos += oqlkwl.mkhgyn(1);
					continue;
				}
				if (chars[pos] != oqlkwl.mkhgyn(65))
				{
					// The name is handed straight to jvpgqa only while a character after pos is
					// still in the buffer. Otherwise jvpgrw rescans it.
					if (pos + oqlkwl.mkhgyn(1) < hfhlty.suwlhy)
					{
						return jvpgqa(colonPos, pos);
					}
					return jvpgpy(jvpgrw());
				}
				if (colonPos == -1)
				{
					break;
				}
				// A second separator is reported through jvpgjh only when hfhlup is set. Otherwise
				// it is treated as an ordinary name character.
				if (hfhlup)
				{
					jvpgjh(pos, oqlklt.hnotzi, oqlkmq.vbmcbo((char)oqlkwl.mkhgyn(65), (char)oqlkwl.mkhgyn(0)));
					return jvpgpy(jvpgrw());
				}
				pos += oqlkwl.mkhgyn(1);
			}
			colonPos = pos;
			pos += oqlkwl.mkhgyn(1);
		}
		Task<oqlklp<int, int>> nameTask = jvpgrw();
		return jvpgpy(nameTask);
	}

	private Task jvpgpy(Task<oqlklp<int, int>> nameTask)
	{
		// The result is read synchronously only when oqlklu.pkjgsq accepts the task. Otherwise
		// jvpgpz awaits it.
		if (oqlklu.pkjgsq(nameTask))
		{
			oqlklp<int, int> result = nameTask.Result;
			return jvpgqa(result.brvxmb, result.brvxmc);
		}
		return jvpgpz(nameTask);
	}

	private Task jvpgpz(Task<oqlklp<int, int>> nameTask)
	{
		oqlkog.xndxsp stateMachine = default;
		stateMachine.ibiixu = this;
		stateMachine.ibiixt = nameTask;
		stateMachine.ibiixs = AsyncTaskMethodBuilder.Create();
		stateMachine.ibiixr = -1;
		stateMachine.ibiixs.Start(ref stateMachine);
		return stateMachine.ibiixs.Task;
	}

	/// <summary>
	/// Example: suwlhx 10, colonPos 12, pos 15 gives a prefix of length 2 at 10 and a local name of
	/// length 2 starting at 13.
	/// </summary>
	private Task jvpgqa(int colonPos, int pos)
	{
		char[] chars = hfhlty.suwlhw;
		hfhluy.gbypln();
		if (colonPos == -1 || !hfhlup)
		{
			hfhlts.uyxrpq((XmlNodeType)oqlkwl.mkhgyn(1), hfhlul.Add(chars, hfhlty.suwlhx, pos - hfhlty.suwlhx));
		}
		else
		{
			int startPos = hfhlty.suwlhx;
			int prefixLength = colonPos - startPos;
			// When the prefix matches the cached hfhluz, the cached string is passed instead of
			// adding a new one. A new prefix replaces the cache.
			if (prefixLength == hfhluz.Length && oqlkmn.fcuddh(chars, startPos, prefixLength, hfhluz))
			{
				hfhlts.uyxrpp((XmlNodeType)oqlkwl.mkhgyn(1), hfhlul.Add(chars, colonPos + oqlkwl.mkhgyn(1), pos - colonPos - oqlkwl.mkhgyn(1)), hfhluz, (string)null);
			}
			else
			{
				hfhlts.uyxrpp((XmlNodeType)oqlkwl.mkhgyn(1), hfhlul.Add(chars, colonPos + oqlkwl.mkhgyn(1), pos - colonPos - oqlkwl.mkhgyn(1)), hfhlul.Add(chars, hfhlty.suwlhx, prefixLength), (string)null);
				hfhluz = hfhlts.wekvdm;
			}
		}
		char ch = chars[pos];
		bool isWhitespace = hfhlsw.skawye(ch);
		// The position moves to the character after the name before whitespace or the next token
		// is handled.
		hfhlty.suwlhx = pos;
		if (isWhitespace)
		{
			return jvpgqm();
		}
		return jvpgqb();
	}

	private Task jvpgqb()
	{
		int pos = hfhlty.suwlhx;
		char[] chars = hfhlty.suwlhw;
		char ch = chars[pos];
		if (ch == oqlkwl.mkhgyn(112))
		{
			hfhlty.suwlhx = pos + oqlkwl.mkhgyn(1);
			hfhltz = (oqlkog.xndxrf)oqlkwl.mkhgyn(26);
		}
		else if (ch == oqlkwl.mkhgyn(100))
		{
			// The second check needs one more character. At the end of the buffer, jvpgqc takes
			// over from this position.
			if (pos + oqlkwl.mkhgyn(1) == hfhlty.suwlhy)
			{
				hfhlty.suwlhx = pos;
				return jvpgqc(pos);
			}
			if (chars[pos + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(112))
			{
				hfhlts.egxsfw = oqlkwl.mkhgyn(1) != 0;
				// The previous hfhltz state is kept in hfhlua before the new state is set, and the
				// position skips both characters.
				hfhlua = hfhltz;
				hfhltz = (oqlkog.xndxrf)oqlkwl.mkhgyn(33);
				hfhlty.suwlhx = pos + oqlkwl.mkhgyn(2);
			}
			else
			{
				jvpgnm(pos, oqlkwk.mkhgyn(519396));
			}
		}
		else
		{
			jvpgjh(pos, oqlklt.hnotzi, oqlkmq.vbmcbo(chars, hfhlty.suwlhy, pos));
		}
		jvpgky();
		return Task.CompletedTask;
	}

	private Task jvpgqc(int pos)
	{
		oqlkog.xndxsq stateMachine = default;
		stateMachine.etiqfm = this;
		stateMachine.etiqfn = pos;
		stateMachine.etiqfl = AsyncTaskMethodBuilder.Create();
		stateMachine.etiqfk = -1;
		stateMachine.etiqfl.Start(ref stateMachine);
		return stateMachine.etiqfl.Task;
	}

	private Task jvpgqd()
	{
		oqlkog.xndxrs startTagNode = hfhluc[hfhlud - oqlkwl.mkhgyn(1)];
		int prefixLength = startTagNode.wekvdm.Length;
		int localNameLength = startTagNode.wekvdl.Length;
		// The entry at hfhlud less the oqlkwl.mkhgyn(1) offset supplies the expected prefix and
		// local name lengths. If fewer characters remain, the async jvpgqe runs instead of jvpgqg.
		if (hfhlty.suwlhy - hfhlty.suwlhx < prefixLength + localNameLength + oqlkwl.mkhgyn(1))
		{
			return jvpgqe();
		}
		return jvpgqg();
	}

	private Task jvpgqe()
	{
		oqlkog.xndxsr stateMachine = default;
		stateMachine.jsfery = this;
		stateMachine.jsferx = AsyncTaskMethodBuilder.Create();
		stateMachine.jsferw = -1;
		stateMachine.jsferx.Start(ref stateMachine);
		return stateMachine.jsferx.Task;
	}

	private Task jvpgqh(int startPos, oqlkog.xndxrs node, oqlkmg info)
	{
		Task task = jvpgqj(startPos, node, info);
		while (true)
		{
			if (!oqlklu.pkjgsq(task))
			{
				return jvpgqi(task, startPos, node, info);
			}
			// While each task is accepted, hfhlwn picks the next step. rvtqnm returns the current
			// task. The first rejected task moves the loop into jvpgqi.
			switch (hfhlwn)
			{
			case oqlkog.xndxrm.rvtqnk:
				task = jvpgqj(startPos, node, info);
				break;
			case oqlkog.xndxrm.rvtqnl:
				task = jvpgqk();
				break;
			case oqlkog.xndxrm.rvtqnm:
				return task;
			}
		}
	}

	private Task jvpgqi(Task pendingTask, int startPos, oqlkog.xndxrs node, oqlkmg info)
	{
		oqlkog.xndxst stateMachine = default;
		stateMachine.mdxbnm = this;
		stateMachine.mdxbnl = pendingTask;
		stateMachine.mdxbnn = startPos;
		stateMachine.mdxbno = node;
		stateMachine.mdxbnp = info;
		stateMachine.mdxbnk = AsyncTaskMethodBuilder.Create();
		stateMachine.mdxbnj = -1;
		stateMachine.mdxbnk.Start(ref stateMachine);
		return stateMachine.mdxbnk.Task;
	}

	private Task jvpgqk()
	{
		oqlkog.xndxsu stateMachine = default;
		stateMachine.jjbswj = this;
		stateMachine.jjbswi = AsyncTaskMethodBuilder.Create();
		stateMachine.jjbswh = -1;
		stateMachine.jjbswi.Start(ref stateMachine);
		return stateMachine.jjbswi.Task;
	}
}
