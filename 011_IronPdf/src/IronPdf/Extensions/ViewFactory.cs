/*
 * Base for factories that build a dquptv from a path, a model type and a model.
 */
namespace IronPdf.Extensions
{
    abstract class ViewFactory
    {
        protected ViewFactory() { }
public abstract dquptv CreateView(string path, System.Type modelType, object model);
    }
}
