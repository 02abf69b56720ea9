/*
 * Creates an fvebpi from a host type with parameters, and normalizes a location sub-path given an
 * IConfigErrorInfo.
 */
using System;

namespace IronPdf.Extensions
{
	internal interface IInternalConfigConfigurationFactory
	{
		fvebpi Create(Type typeConfigHost, params object[] hostInitConfigurationParams);

		string NormalizeLocationSubPath(string subPath, IConfigErrorInfo errorInfo);
	}
}
