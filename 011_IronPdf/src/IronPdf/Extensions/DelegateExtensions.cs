/*
 * Extension methods that turn an IChromeDelegate into a configured IChromePdfRenderer. Every
 * creation path runs through ResolveRenderer, which looks up a factory in ServiceLocator for the
 * delegate's runtime type, invokes it by reflection and binds the delegate to the result. The
 * string overloads check their inputs, build settings with ChromeSettings.Create and forward to
 * the settings overloads. Those overloads assign the settings after the delegate is bound, then
 * apply them; the checked variants fail when the renderer rejects the settings.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static partial class DelegateExtensions
	{
		// Creates a renderer for the delegate and applies the given settings
		public static IChromePdfRenderer CreateRenderer(this IChromeDelegate del, IChromeSettings set)
		{
			if (del == null)
				throw new ArgumentNullException(nameof(del));

			var castRenderer = ResolveRenderer(del);
			castRenderer.ChromeSettings = set;
			castRenderer.ApplySettings();
			return castRenderer;
		}

		// Creates a renderer with settings built from two values
		public static IChromePdfRenderer CreateRenderer(this IChromeDelegate del, string primaryValue, string secondaryValue)
		{
			if (del == null)
				throw new ArgumentNullException(nameof(del));

			if (primaryValue == null)
				throw new ArgumentNullException(nameof(primaryValue));

			if (primaryValue.Length == 0)
				throw new ArgumentException(nameof(primaryValue));

			if (secondaryValue == null)
				throw new ArgumentNullException(nameof(secondaryValue));

			if (secondaryValue.Length == 0)
				throw new ArgumentException(nameof(secondaryValue));

			var settings = ChromeSettings.Create(primaryValue, secondaryValue);
			return CreateRenderer(del, settings);
		}

		// Creates a renderer and requires that it accepts the given settings
		public static IChromePdfRenderer CreateCheckedRenderer(this IChromeDelegate del, IChromeSettings set)
		{
			if (del == null)
				throw new ArgumentNullException(nameof(del));

			var chromePdfRenderer = ResolveRenderer(del);
			chromePdfRenderer.ChromeSettings = set;

			// Unlike CreateRenderer, a false result here becomes an ArgumentException naming del.
			if (!chromePdfRenderer.TryApplySettings())
				throw new ArgumentException(nameof(del));

			return chromePdfRenderer;
		}

		// Creates a checked renderer with settings built from a single value
		public static IChromePdfRenderer CreateCheckedRenderer(this IChromeDelegate del, string primaryValue)
		{
			if (del == null)
				throw new ArgumentNullException(nameof(del));

			if (primaryValue == null)
				throw new ArgumentNullException(nameof(primaryValue));

			if (primaryValue.Length == 0)
				throw new ArgumentException(nameof(primaryValue));

			// No secondary value is passed, whereas the two-value overload rejects a null or empty
			// one.
			var settings = ChromeSettings.Create(primaryValue, null);
			return CreateCheckedRenderer(del, settings);
		}

		// Resolves the registered factory for the delegate's type and lets it create the renderer
		public static IChromePdfRenderer ResolveRenderer(this IChromeDelegate del)
		{
			if (del == null)
				throw new ArgumentNullException(nameof(del));

			// The runtime type is used, not the static one, so a delegate of class PdfDelegate
			// looks up IRendererFactory<PdfDelegate>.
			Type factoryType = typeof(IRendererFactory<>).MakeGenericType(new Type[] { del.GetType() });

			object factory = ServiceLocator.Instance.Resolve(factoryType);
			if (factory == null)
				throw new InvalidOperationException("No renderer factory is registered for the delegate type.");

			Type implementationType = factory.GetType();
			// The interface map is taken for the non-generic IRendererFactory interface, so the
			// create method comes from that interface rather than the generic one resolved above.
			Type interfaceType = implementationType.GetTypeInfo().GetRuntimeInterfaceMap(typeof(IRendererFactory)).InterfaceType;
			if (interfaceType == null)
				throw new InvalidOperationException("The renderer factory does not implement the factory interface.");

			// The first declared method is invoked with no arguments, so that interface's first
			// method must be a parameterless creator returning a renderer.
			MethodInfo createMethod = interfaceType.GetTypeInfo().DeclaredMethods.FirstOrDefault();
			if (createMethod == null)
				throw new InvalidOperationException("The factory interface declares no create method.");

			var renderer = (IChromePdfRenderer)createMethod.Invoke(factory, null);
			// A null from the factory is returned as is, without binding the delegate.
			if (renderer != null)
				renderer.SetDelegate(del);

			return renderer;
		}
	}
}
