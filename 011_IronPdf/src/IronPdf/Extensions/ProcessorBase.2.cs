/*
 * Subclasses implement Start. rowsHandler takes jagged ofoptt rows and returns a bool, and
 * finishHandler takes no arguments.
 */
namespace IronPdf.Extensions
{
    abstract class ProcessorBase
    {
        public delegate bool RowsHandler(ofoptt[][] rows);
        public RowsHandler rowsHandler;
        public delegate void FinishHandler();
        public FinishHandler finishHandler;
        public abstract void Start(bool flag);
    }
}
