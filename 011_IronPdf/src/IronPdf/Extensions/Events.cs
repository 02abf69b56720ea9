/*
 * Holds four events, each with a raise method that passes the given sender and arguments to every
 * subscribed handler and does nothing when none is subscribed.
 */
namespace IronPdf.Extensions
{
    internal class Events
    {
        public event SqlQueryEventHandler SqlQuery;
        public event SqlConnectionEventHandler SqlConnection;
        /// <summary>
        /// ProcessStart uses the connection handler type, so RaiseProcessStart takes
        /// SqlConnectionEventArgs; MsDosCommand likewise takes SqlQueryEventArgs.
        /// </summary>
        public event SqlConnectionEventHandler ProcessStart;
        public event SqlQueryEventHandler MsDosCommand;

        /// <summary>
        /// Triggers SqlQuery
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="a">Event Arguments</param>
        public void RaiseSqlQuery(object sender, SqlQueryEventArgs a)
        {
            // An event with no subscribers is null, so invoking it without this check would throw
            // NullReferenceException.
            if (SqlQuery != null)
            {
                SqlQuery(sender, a);
            }
        }
        public void RaiseSqlConnection(object sender, SqlConnectionEventArgs a)
        {
            if (SqlConnection != null)
            {
                SqlConnection(sender, a);
            }
        }
        public void RaiseProcessStart(object sender, SqlConnectionEventArgs a)
        {
            if (ProcessStart != null)
            {
                ProcessStart(sender, a);
            }
        }
        public void RaiseMsDosCommand(object sender, SqlQueryEventArgs a)
        {
            if (MsDosCommand != null)
            {
                MsDosCommand(sender, a);
            }
        }
    }
}
