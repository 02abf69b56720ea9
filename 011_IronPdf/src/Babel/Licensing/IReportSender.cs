/*
 * Contract for sending a Report, with events exposed before and after sending, and a bool result
 * from Send.
 */
using System;

namespace Babel.Licensing
{
    internal interface IReportSender
    {
        event EventHandler<BeforeSendReportEventArgs> BeforeSendReport;

        event EventHandler<AfterSendReportEventArgs> AfterSendReport;

        bool Send(Report report);
    }
}
