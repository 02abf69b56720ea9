/*
 * Exposes a config host and root, and an Init taking a host type with parameters.
 */
using System;

namespace IronPdf.Extensions
{
	internal interface IConfigSystem
	{
		IInternalConfigHost Host { get; }

		IInternalConfigRoot Root { get; }

		void Init(Type typeConfigHost, params object[] hostInitParams);
	}
}
