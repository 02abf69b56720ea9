/*
 * Keeps a process-wide registry of tommld handlers, keyed both by name and by type name. nenpos
 * fills it by resolving a type from a built type name and then either reusing a cached instance or
 * creating a new one. nenpou looks a handler up, falling back to a default entry, and nenpot and
 * nenpox pass an item to the handler it finds. nenpov and nenpow create the single instance on
 * first call and register two handlers under a lock; nenpow sets the shared context first.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class tommlj
	{
		public const string xwaijb = "document";

		public const string xwaijc = "null";

		private static readonly Hashtable handlersByType;

		private static readonly Hashtable handlersByName;

		private static readonly bool useAlternateDefault;

		private static tommlj instance;

		private static tommku context;

		private tommlj()
		{
		}

		/// <summary>
		/// Returns true at once for a name that is already registered, so a second call with other
		/// args changes nothing; args[0] must be present, and args[1] must be present too when the
		/// type resolves to tommlm.
		/// </summary>
		public static bool nenpos(string name, params object[] args)
		{
			if (tommlj.handlersByName.ContainsKey(name))
			{
				return true;
			}
			string typeName = tomokk.bfpxhq("", 60836) + (string)args[0];
			// Type names containing this marker skip reflection and map to the shared no-op tommlk
			// handler, which is never added to handlersByType.
			if (typeName.IndexOf(tomokk.bfpxhq("", 60905), StringComparison.InvariantCulture) >= 0)
			{
				tommlj.handlersByName[name] = tommlk.xaefxp();
				return true;
			}
			Type type;
			// A lookup that throws and a lookup that returns null both count as failure and leave
			// both tables unchanged.
			try
			{
				type = Type.GetType(typeName);
			}
			catch
			{
				return false;
			}
			if (type == null)
			{
				return false;
			}
			tommld handler;
			// Each type name shares one instance, except tommlh and tommlm, which get a fresh
			// instance for each name because each is set up with that name.
			if (tommlj.handlersByType.ContainsKey(type.Name) && type != typeof(tommlh) && type != typeof(tommlm))
			{
				handler = (tommld)tommlj.handlersByType[type.Name];
			}
			else
			{
				try
				{
					handler = (tommld)Activator.CreateInstance(type);
				}
				catch
				{
					return false;
				}
			}
			handler.uturgf(tommlj.context);
			if (type == typeof(tommlh))
			{
				((tommlh)((object)handler)).tjdfaj(name);
			}
			if (type == typeof(tommlm))
			{
				((tommlm)((object)handler)).nhgjil(name);
				((tommlm)((object)handler)).nhgjiy((string)args[1]);
			}
			// Storing the handler under its type name lets a later registration of the same type
			// reuse this instance.
			tommlj.handlersByName[name] = handler;
			tommlj.handlersByType[type.Name] = handler;
			return true;
		}

		public static bool nenpot(string name, tommlc item)
		{
			tommld handler = tommlj.nenpou(name);
			if (handler != null)
			{
				return handler.pdbraw(item);
			}
			return false;
		}

		public static tommld nenpou(string name)
		{
			tommld handler;
			// Hashtable's indexer returns null for a missing key, so if the fallback entry is
			// absent as well the result is null, and nenpot and nenpox then return false.
			if (tommlj.handlersByName.ContainsKey(name))
			{
				handler = (tommld)tommlj.handlersByName[name];
			}
			else if (tommlj.useAlternateDefault)
			{
				handler = (tommld)tommlj.handlersByName[tomokk.bfpxhq("", 60531)];
			}
			else
			{
				handler = (tommld)tommlj.handlersByName[tomokk.bfpxhq("", 59400)];
			}
			if (handler != null)
			{
				// The current shared context is applied again on every lookup, so handlers
				// registered before a later nenpoy or nenpow call still see the newest context.
				handler.uturgf(tommlj.context);
			}
			return handler;
		}

		public static tommlj nenpov()
		{
			lock (tommlj.handlersByName)
			{
				if (tommlj.instance == null)
				{
					tommlj.instance = new tommlj();
					tommlj.nenpos(tomokk.bfpxhq("", 62652), tomokk.bfpxhq("", 62000), string.Empty);
					tommlj.nenpos(tomokk.bfpxhq("", 62683), tomokk.bfpxhq("", 61497), string.Empty);
				}
				return tommlj.instance;
			}
		}

		public static tommlj nenpow(tommku newContext)
		{
			lock (tommlj.handlersByName)
			{
				// Setting the context before registering lets the first two handlers receive
				// newContext inside nenpos; once the instance exists, later calls only change the
				// context.
				tommlj.nenpoy(newContext);
				if (tommlj.instance == null)
				{
					tommlj.instance = new tommlj();
					tommlj.nenpos(tomokk.bfpxhq("", 57954), tomokk.bfpxhq("", 58046), string.Empty);
					tommlj.nenpos(tomokk.bfpxhq("", 58359), tomokk.bfpxhq("", 62862), string.Empty);
				}
				return tommlj.instance;
			}
		}

		public static bool nenpox(string name, tommlc item)
		{
			tommld handler = tommlj.nenpou(name);
			if (handler != null)
			{
				return handler.pdbray(item);
			}
			return false;
		}

		/// <summary>
		/// Writes the shared context without taking the lock that nenpov and nenpow use.
		/// </summary>
		public static void nenpoy(tommku newContext)
		{
			tommlj.context = newContext;
		}

		static tommlj()
		{
			tommlj.handlersByType = new Hashtable(17, tomokh.bfpxhi(118));
			tommlj.handlersByName = new Hashtable(54, tomokh.bfpxhi(118));
			tommlj.useAlternateDefault = false;
		}
	}
}
