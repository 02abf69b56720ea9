/*
 * Defers calling the factory until Value is first read, stores the result, and while isCreated
 * stays set it returns that stored result without calling the factory again.
 */
namespace IronPdf.Extensions
{
    internal sealed class LazyValue<T>
    {
        private readonly System.Func<T> factory;
        private bool isCreated;
        private T value;
        public LazyValue(System.Func<T> valueFactory)
        {
            factory = valueFactory;
        }
        public T Value
        {
            get
            {
                if (!isCreated)
                {
                    value = factory.Invoke();
                    isCreated = esyylg.vnctql(2) != 0;
                }
                return value;
            }
        }
    }
}
