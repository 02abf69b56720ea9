/*
 * Classifies draw elements by their runtime type and strips filter wrappers, so callers can reach
 * the element that a chain of filters wraps and then test what kind it is.
 */
namespace IronPdf.Extensions
{
    static class RenderRootExtension
    {
        /// <summary>
        /// Recurses through nested filters: a filter around a filter around a group yields the
        /// group, and a filter whose child is null yields null.
        /// </summary>
        public static IDrawElement Unwrap(this IDrawElement p)
        {
            if (p != null && p.IsFilter())
                return Unwrap((IDrawElement)((Filter)(object)p).Child);
            return p;
        }

        /// <summary>
        /// Each test casts to object first and then checks the runtime class.
        /// </summary>
        public static bool IsScene(this IDrawElement i) => (object)i is Scene;

        public static bool IsGroup(this IDrawElement i) => (object)i is Group;

        public static bool IsImage(this IDrawElement i) => (object)i is ImageElement;

        public static bool IsCanvas(this IDrawElement i) => (object)i is Canvas;

        public static bool IsStack(this IDrawElement i) => (object)i is Stack;

        public static bool IsRoot(this IDrawElement i) => (object)i is Root;

        public static bool IsColor(this IDrawElement i) => (object)i is Color;

        public static bool IsAxis(this IDrawElement i) => (object)i is Axis;

        public static bool IsLayout(this IDrawElement i) => (object)i is Layout;

        public static bool IsFilter(this IDrawElement i) => (object)i is Filter;

        public static bool IsEffect(this IDrawElement i) => (object)i is Effect;
    }
}
