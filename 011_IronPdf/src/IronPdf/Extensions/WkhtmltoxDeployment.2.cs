/*
 * Checks whether a candidate deployment holds a usable wkhtmltox native library. mrguwd passes the
 * deployment on to IsLibraryLoadable only when dquplo.idhslg or dquplo.idhslh accepts its path.
 * IsLibraryLoadable requires the directory to exist, to contain a file matching the library name
 * anywhere beneath it, and to report a non-null version once the library is loaded. Exceptions
 * raised during the check are caught, logged and returned through the out error instead of being
 * thrown.
 */
using System;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
	internal class WkhtmltoxDeployment : dquplu
	{
		public WkhtmltoxDeployment(string path)
			: base(dquyji.rdaihe(193), dquyji.rdaihe(235), path)
		{
		}

		public override string Name => dquyji.rdaihe(283);

		public override bool mrguwd(IronPdf.Engines.WebKit.Contracts.IDeployment deployment, out Exception error)
		{
			error = null;
			try
			{
				if (dquplo.idhslg(deployment.Path) || dquplo.idhslh(deployment.Path))
				{
					return IsLibraryLoadable(deployment);
				}
			}
			catch (Exception ex)
			{
				string message = dquyji.rdaihe(274) + IronPdf.Engines.WebKit.WkhtmltoxBindings.DLLNAME + dquyji.rdaihe(279) + deployment.Path;
				dqutcj.pbsqli(ex.Message, (ConsoleColor)dquyjj.rdaihh(32));
				error = new InvalidOperationException(message, ex);
				dqutcj.pbsqli(error.Message, (ConsoleColor)dquyjj.rdaihh(32));
			}
			// Reached when neither path check passes, leaving error null, and after an exception,
			// with error set.
			return false;
		}

		public bool IsLibraryLoadable(IronPdf.Engines.WebKit.Contracts.IDeployment deployment)
		{
			if (!Directory.Exists(deployment.Path))
			{
				return false;
			}
			if (!Directory.EnumerateFiles(deployment.Path, IronPdf.Engines.WebKit.WkhtmltoxBindings.DLLNAME + dquyji.rdaihe(305), SearchOption.AllDirectories).Any())
			{
				return false;
			}
			using (IronPdf.Engines.WebKit.WkhtmltoxBindings wkhtmltoxBindings = new IronPdf.Engines.WebKit.WkhtmltoxBindings())
			{
				wkhtmltoxBindings.InitLibraryHandler(deployment.Path);
				string version = wkhtmltoxBindings.Wkhtmltopdf_version();
				if (version == null)
				{
					// A null version throws, and mrguwd turns that exception into its out error.
					throw new InvalidOperationException(dquyji.rdaihe(309) + IronPdf.Engines.WebKit.WkhtmltoxBindings.DLLNAME + dquyji.rdaihe(328));
				}
				dqutcj.pbsqli(dquyji.rdaihe(309) + IronPdf.Engines.WebKit.WkhtmltoxBindings.DLLNAME + dquyji.rdaihe(302) + version + dquyji.rdaihe(301) + deployment.Path, (ConsoleColor)dquyjj.rdaihh(32));
				return true;
			}
		}
	}
}
