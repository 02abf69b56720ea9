/*
 * Routes a request to a handler chosen by its iawbkf key and wraps each dispatch with calls to the
 * registered xmuxro listeners. qnguar calls each listener's mrthgr, then Dispatch, then each
 * listener's mrthgp, and returns the result code from Dispatch. Three static flags control console
 * tracing of dispatches that find no handler and of dispatches that complete.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions;

internal sealed class xmuxrs
{
	/// <summary>
	/// Master switch for console tracing, so the other two flags take effect only when this is set.
	/// </summary>
	public static bool vkgnkq;

	public static bool vkgnkr;

	public static bool vkgnks;

	/// <summary>
	/// Built from the primary context and supplies a handler for each request key.
	/// </summary>
	private readonly xmuxrr handlerRegistry;

	/// <summary>
	/// Listeners are visited in insertion order, and adding or removing one during a notification
	/// makes the ArrayList enumerator throw.
	/// </summary>
	private readonly ArrayList listeners = new ArrayList();

	private xmuxqs secondaryContext;

	private xmuxqv primaryContext;

	public xmuxrs(xmuxqv primary, xmuxqs secondary)
	{
		primaryContext = primary;
		secondaryContext = secondary;
		handlerRegistry = new xmuxrr(primary);
	}

	private bool NotifyAfter(xmuxrp request)
	{
		IEnumerator enumerator = listeners.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				xmuxrp reply = ((xmuxro)enumerator.Current).mrthgp(request);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
		return xmuzqi.dmgoao(1) != 0;
	}

	private bool NotifyBefore(xmuxrp request)
	{
		IEnumerator enumerator = listeners.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				xmuxrp reply = ((xmuxro)enumerator.Current).mrthgr(request);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
		return xmuzqi.dmgoao(1) != 0;
	}

	private int Dispatch(xmuxrp request, int mode)
	{
		int result = xmuzqi.dmgoao(0);
		// Runs once, and each break leaves with the result as it stands.
		do
		{
			xmuxrp current = request;
			if (current == null)
			{
				break;
			}
			// The registry substitutes its fallback entry for unknown keys, so null means neither
			// key was present or the lookup threw.
			xmuxrq handler = handlerRegistry.howkbp(request.iawbkf);
			if (handler == null)
			{
				result = xmuzqi.dmgoao(184);
				if (vkgnkq && vkgnks)
				{
					System.Console.Out.WriteLine(string.Format(xmuzql.dmgoay("", 58296), request.iawbkf, request.iawbkl, request.iawbkh));
				}
				break;
			}
			handler.gomjsg(request);
			if (!vkgnkq)
			{
				break;
			}
			if (!vkgnkr)
			{
				break;
			}
			System.Console.Out.WriteLine(string.Format(xmuzql.dmgoay("", 62651), request.iawbkf, request.iawbkl, request.iawbkh));
		}
		while (false);
		return result;
	}

	private bool NotifyError(xmuxrp request)
	{
		IEnumerator enumerator = listeners.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				xmuxrp reply = ((xmuxro)enumerator.Current).mrthgu(request);
			}
		}
		finally
		{
			if (enumerator is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}
		return xmuzqi.dmgoao(1) != 0;
	}

	public void qnguaq(xmuxro listener)
	{
		listeners.Add(listener);
	}

	public int qnguar(xmuxrp request, int mode)
	{
		NotifyBefore(request);
		int result = Dispatch(request, mode);
		NotifyAfter(request);
		return result;
	}

	public void qnguas(xmuxro listener)
	{
		listeners.Remove(listener);
	}
}
