using System;

namespace Alchemy
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Runs the action on the object and hands the object back, so it can end an initializer.
        /// </summary>
        public static T Do<T>(this T obj, Action<T> action)
        {
            action(obj);
            return obj;
        }
    }
}
