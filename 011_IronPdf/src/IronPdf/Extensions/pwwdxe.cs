/*
 * Keeps a process-wide registry of pwwdwy controllers, created by reflection from a type name and
 * stored both under a caller-supplied key and under the type's Name. The registering overload of
 * tkvfpx resolves and configures a controller, while the lookup overloads return it, or the
 * controller under one of two fixed keys when the key is unknown, and hand it rootPath each time.
 * tkvfpx() and tkvfpx(pwwdwp) lazily create the singleton under a lock and register two default
 * controllers on first use. tkvfpx(pwwdwp) and ymb set rootPath, which later registrations and
 * lookups pass on.
 */
namespace IronPdf.Extensions
{
	internal sealed class pwwdxe
	{
		public const string fuelok = "document";
		public const string fuelol = "null";
		/// <summary>
		/// Keyed by Type.Name, so a later key whose type resolves to a cached name reuses the same
		/// controller instance, except for pwwdxc and pwwdxh.
		/// </summary>
		private static readonly System.Collections.Hashtable controllersByType;
		/// <summary>
		/// Keyed by the caller's signature string; every lookup checks this table first.
		/// </summary>
		private static readonly System.Collections.Hashtable controllersByKey;
		/// <summary>
		/// Chooses which of the two fixed keys a lookup falls back to when its key is not
		/// registered.
		/// </summary>
		private static readonly bool fallbackMode;

		private static pwwdxe instance;
		/// <summary>
		/// Handed to a controller through xqngdk at each registration and each lookup, so a change
		/// made by ymb reaches cached controllers on their next lookup.
		/// </summary>
		private static pwwdwp rootPath;

		private pwwdxe()
		{
		}
		#region 公共方法

		/// <summary>
		/// 公共方法,主要需求是反射动态调用对象实例方法
		/// </summary>
		/// <param name="mrl">方法签名，包含方法定义程序集与方法名称</param>
		/// <returns>方法是否运行成功，例如未知类异常，方法异常，对象创建异常，则返回false</returns>
		public static bool tkvfpx(string mrl, object[] a)
		{
			// A key registered once is never resolved again; the method reports success without
			// touching the stored controller.
			bool registered = controllersByKey.ContainsKey(mrl);
			if (registered)
			{
				return pwweyq.fcnweh(1) != 0;
			}

			// The type name is a fixed prefix followed by a[fcnweh(0)]; a non-string element
			// throws InvalidCastException here, outside the try blocks.
			string typeName = pwweyr.bddbwd("\ue536\ue929\ue040\uf7e4\ucc52\udc8b\udac1\ue3f7\ud036\ud7fe\ub6e9\ub6ec\ubce5\ubf58\ube53\ubc48\ud49f\ub4e8\ub4e7\ub6f9\ub6f2\ub6e2\ub5e9\ub5e8\ub6fa\uf1d6\ue835\ue52e\ue92d\ue0ad\ue4ad\ue6bc\ue6be\ue7bb\ue7bc\ue8a8\uec15\ue8ae\ue9ad\ufec4\uea19\ub59b\ub59a\ub481\ub482\ub48f\ub592\ub594\ub683\ub593\ub686\ub48c\ub68f\ub48a\ub6c8\ub6cb\ub59e\ub6ca\ub381\ub382\ub38d\ub388\ub38b\ub382\uc098\ub38d\ube2a\ub38f\ubc28\ub491\ub595\ub694\ub680\ub395\ub686\ub480\ub682\ub688\uae14\uf9be\uf683\uc3ad\uc0fa\ubc2c", 60599) +
				(string)a[pwweyq.fcnweh(0)];

			// A match on this substring maps the key to the shared pwwdxf instance without
			// reflection and without adding an entry to controllersByType.
			if (typeName.IndexOf(pwweyr.bddbwd("\ue531\ue937\ue05e\uf7e8\ucc62\udcbb\udaff\ue3f1\ud306\ud7c1\ub6b6\ub6bf\ubcb6\ubfb2\ube24\ubcb9\ud4fa\ub485\ub48a\ub688\ub6f2\ub69c\ub6db\ub6d4\uf191\ue8c7\ue53b\ue934\ue051\ue482\ue6c8\ue745\ue788\ueca3\ue5ca\ue59c\ube31\ub58c\ube33\ub59c", 62073), (System.StringComparison)pwweyq.fcnweh(2)) >= pwweyq.fcnweh(0))
			{
				controllersByKey[mrl] = pwwdxf.iccfkz();
				return pwweyq.fcnweh(1) != 0;
			}

			System.Type type = null;
			try
			{
				// Type.GetType returns null for an unknown name, handled below, and can throw for
				// a malformed one, caught here; both report failure and leave the key
				// unregistered.
				type = System.Type.GetType(typeName);
			}
			catch
			{
				return pwweyq.fcnweh(0) != 0;
			}

			if (type == null)
			{
				return pwweyq.fcnweh(0) != 0;
			}

			pwwdwy controller = null;
			// pwwdxc and pwwdxh get a new instance on every registration because each one receives
			// per-key state below.
			if (controllersByType.ContainsKey(type.Name) && type != typeof(pwwdxc) && type != typeof(pwwdxh))
			{
				controller = (pwwdwy)controllersByType[type.Name];
			}
			else
			{
				try
				{
					// The cast is inside the try, so a type that is not a pwwdwy, lacks a public
					// parameterless constructor, or throws while constructing also reports
					// failure.
					controller = (pwwdwy)System.Activator.CreateInstance(type);
				}
				catch
				{
					return pwweyq.fcnweh(0) != 0;
				}
			}

			// Setup runs before storage, so an exception from these calls leaves both tables
			// unchanged.
			controller.xqngdk(rootPath);
			if (type == typeof(pwwdxc))
			{
				((pwwdxc)controller).lucmey(mrl);
			}

			if (type == typeof(pwwdxh))
			{
				((pwwdxh)controller).xqngde(mrl);
				((pwwdxh)controller).xqngdf((string)a[pwweyq.fcnweh(1)]);
			}

			// Writing under type.Name replaces any cached entry, so the newest configured instance
			// is the one reused by later keys.
			controllersByKey[mrl] = controller;
			controllersByType[type.Name] = controller;
			return pwweyq.fcnweh(1) != 0;
		}

		/// <summary>
		/// 公共方法,主要需求是反射动态调用对象实例方法
		/// </summary>
		/// <param name="mrm">方法签名，只有方法定义格式：程序集名称.类名.方法名</param>
		/// <returns>方法是否运行成功，例如没有找到类，方法出错，则返回false</returns>
		public static bool tkvfpx(string mrm, pwwdwx a)
		{
			// Returns false when no controller resolves, including when neither the key nor the
			// fallback key is registered.
			pwwdwy controller = tkvfpx(mrm);
			if (controller != null)
			{
				return controller.xamymq(a);
			}

			return pwweyq.fcnweh(0) != 0;
		}

		/// <summary>
		/// 公共方法，用来解决一个项目会有多个指令控制类，同时调用过多导致反射难以维护
		/// </summary>
		/// <param name="mrn">方法签名，只有方法定义格式：程序集名称.类名.方法名</param>
		/// <returns>返回控制器</returns>
		public static pwwdwy tkvfpx(string mrn)
		{
			pwwdwy controller;
			// The Hashtable indexer returns null for an absent key, so if the fallback key was
			// never registered the caller receives null.
			if (controllersByKey.ContainsKey(mrn))
			{
				controller = (pwwdwy)controllersByKey[mrn];
			}
			else if (fallbackMode)
			{
				controller = (pwwdwy)controllersByKey[pwweyr.bddbwd("\ue555\ue959\ue043\uf7f5\ucc55\udcd0\udadf\ue3e8\ud328\ud7b3\ub6f9\ub6f9\ubcec\ubfd8\ube2d\ubcd0", 58941)];
			}
			else
			{
				controller = (pwwdwy)controllersByKey[pwweyr.bddbwd("\ue548\ue948\ue00c\uf7e1\ucc49\udc9b\udad7\ue3cb\ud37d\ud7f2\ub685\ub688\ubc8a\bf2db\ube28\ubc10\ud4ef\ub4e2\ub4e2\ub683\ub683\ub6b2\ub5c0", 62517)];
			}

			if (controller != null)
			{
				controller.xqngdk(rootPath);
			}
			return controller;
		}

		/// <summary>
		/// 实例入口
		/// </summary>
		/// <returns>返回控制器</returns>
		public static pwwdxe tkvfpx()
		{
			// Serializes first-time creation so the two default registrations run once; their
			// results are ignored, so a default that fails to register stays absent.
			lock (controllersByKey)
			{
				if (instance == null)
				{
					instance = new pwwdxe();

					string firstKey = pwweyr.bddbwd("", 58392);
					object[] firstArgs = new object[pwweyq.fcnweh(5)];
					firstArgs[pwweyq.fcnweh(0)] = pwweyr.bddbwd("", 61549);
					firstArgs[pwweyq.fcnweh(1)] = string.Empty;
					tkvfpx(firstKey, firstArgs);

					string secondKey = pwweyr.bddbwd("", 61159);
					object[] secondArgs = new object[pwweyq.fcnweh(5)];
					secondArgs[pwweyq.fcnweh(0)] = pwweyr.bddbwd("", 63647);
					secondArgs[pwweyq.fcnweh(1)] = string.Empty;
					tkvfpx(secondKey, secondArgs);
				}

				return instance;
			}
		}

		/// <summary>
		/// 实例入口带文件根目录参数
		/// </summary>
		/// <param name="mro">文件服务根路径</param>
		/// <returns>返回控制器</returns>
		public static pwwdxe tkvfpx(pwwdwp mro)
		{
			lock (controllersByKey)
			{
				// The root path is set before the instance check, so it changes on every call,
				// even when the singleton already exists, and the defaults registered below
				// receive it.
				ymb(mro);
				if (instance == null)
				{
					instance = new pwwdxe();

					string firstKey = pwweyr.bddbwd("\ue536\ue929\ue040\uf7e4\ucc52\udc8b\udac1\ue3f7\ud036\ud7fe\ub6e9\ub6ec\ubce5\ubf58\ube53\ubc48\ud49f\ub4e8\ub4e7\ub6f9\ub6f2\ub6e2\ub5e9\ub5e8\ub6fa\uf1d6\ue835\ue52e\ue92d\ue0ad\ue4ad\ue6bc\ue6be\ue7bb\ue7bc\ue8a8\uec15\ue8ae\ue9ad\ufec4\uea19\ub59b\ub59a\ub481\ub482\ub48f\ub592\ub594\ub683\ub593\ub686\ub48c\ub68f\ub48a\ub6c8\ub6cb\ub59e\ub6ca\ub381\ub382\ub38d\ub388\ub38b\ub382\uc098\ub38d\ube2a\ub38f\ubc28\ub491\ub595\ub694\ub680\ub395\ub686\ub480\ub682\ub688\uae14\uf9be\uf683\uc3ad\uc0fa\ubc2c", 58676);
					object[] firstArgs = new object[pwweyq.fcnweh(5)];
					firstArgs[pwweyq.fcnweh(0)] = pwweyr.bddbwd("\ue540\ue947\ue043", 62182);
					firstArgs[pwweyq.fcnweh(1)] = string.Empty;
					tkvfpx(firstKey, firstArgs);

					string secondKey = pwweyr.bddbwd("", 61227);
					object[] secondArgs = new object[pwweyq.fcnweh(5)];
					secondArgs[pwweyq.fcnweh(0)] = pwweyr.bddbwd("", 61394);
					secondArgs[pwweyq.fcnweh(1)] = string.Empty;
					tkvfpx(secondKey, secondArgs);
				}

				return instance;
			}
		}

		/// <summary>
		/// 公共方法,主要需求是反射动态调用对象实例方法
		/// </summary>
		/// <param name="mrp">方法签名，只有方法定义格式：程序集名称.类名.方法名</param>
		/// <returns>方法是否运行成功，例如没有找到类，方法出错，则返回false</returns>
		public static bool tkvfpy(string mrp, pwwdwx a)
		{
			// Same flow as the pwwdwx overload of tkvfpx, but invokes xamymr instead of xamymq.
			pwwdwy controller = tkvfpx(mrp);
			if (controller != null)
			{
				return controller.xamymr(a);
			}

			return pwweyq.fcnweh(0) != 0;
		}

		/// <summary>
		/// 设置文件路径方法
		/// </summary>
		/// <param name="mrq">文件服务根路径</param>
		public static void ymb(pwwdwp mrq)
		{
			// Takes effect only on later registrations and lookups, which pass the new value
			// through xqngdk.
			rootPath = mrq;
		}
		#endregion

	}
}
