namespace IronPdf.Extensions
{
    internal sealed class TaskEventArgs : System.EventArgs
    {
        // Fields
        private readonly tomivc data;
        private bool handled;

        // Properties
        public tomivc Data
        {
            get { return data; }
        }

        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskEventArgs"/> class.
        /// </summary>
        /// <param name="data">
        /// Contains information about a single system task.
        /// </param>
        public TaskEventArgs(
            tomivc data)
        {
            this.data = data;
        }
    }
}
