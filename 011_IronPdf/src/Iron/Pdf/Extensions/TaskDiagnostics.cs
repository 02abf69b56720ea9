/*
 * Records where and when async runners execute, but only while diagnostics are switched on. A
 * runner calls LogExecution as it starts, which captures a TraceEntry with the runner's id, name
 * and state plus thread, task, process and processor details. The entry is kept in a shared bag
 * and its text is echoed to the console and the logger. WriteLog later appends every kept entry to
 * a file, grouped by runner id and ordered by time.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal static class TaskDiagnostics
    {
        /// <summary>
        /// Off by default; while false, LogExecution records and prints nothing.
        /// </summary>
        internal static bool Enabled = false;
        /// <summary>
        /// A ConcurrentBag lets runners on different threads add entries without locking, but it
        /// keeps no order, which is why WriteLog sorts. Nothing in this code removes entries.
        /// </summary>
        internal static ConcurrentBag<TraceEntry> Entries = new ConcurrentBag<TraceEntry>();

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentProcessorNumber();

        /// <summary>
        /// Returns the processor the calling thread is on at that moment. It returns null off
        /// Windows, where the kernel32 import is never called, and when the native call throws.
        /// </summary>
        private static int? GetProcessorNumber()
        {
            try
            {
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return null;
                }

                return (int)GetCurrentProcessorNumber();
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static void LogExecution(AsyncRunnerBase runner, string operation)
        {
            if (TaskDiagnostics.Enabled)
            {
                Thread currentThread = Thread.CurrentThread;
                Process currentProcess = Process.GetCurrentProcess();
                // The timestamp is UTC, so entries from different threads sort on one clock.
                // CurrentTaskId is null when the caller is not running inside a Task.
                TraceEntry item = new TraceEntry
                {
                    ThreadId = currentThread.ManagedThreadId,
                    TaskId = runner.Id,
                    TaskName = runner.Name,
                    Operation = operation,
                    Timestamp = DateTime.UtcNow,
                    IsBackground = currentThread.IsBackground,
                    IsThreadPoolThread = currentThread.IsThreadPoolThread,
                    CurrentTaskId = Task.CurrentId,
                    ProcessId = currentProcess.Id,
                    ProcessName = currentProcess.ProcessName,
                    State = runner.State,
                    ProcessorNumber = GetProcessorNumber()
                };
                TaskDiagnostics.Entries.Add(item);
                // TraceEntry.ToString supplies the text, which goes to standard output and also to
                // IronSoftware.Logger in dark yellow.
                Console.WriteLine(string.Format(fsoxnl.jgnkqo(185018), item));
                IronSoftware.Logger.Log(string.Format(fsoxnl.jgnkqo(185018), item), ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Opens the file in append mode with UTF-8, so repeated calls add to earlier output.
        /// Entries is not cleared, so each call writes every entry recorded so far again. It also
        /// runs when Enabled is false, writing just the leading line if nothing was logged.
        /// </summary>
        public static void WriteLog(string path)
        {
            using (StreamWriter streamWriter = new StreamWriter(path, append: true, Encoding.UTF8))
            {
                streamWriter.WriteLine(fsoxnl.jgnkqo(184970));
                // Sorting by TaskId then Timestamp keeps each runner's entries together in time
                // order. An entry for task 3 logged before one for task 1 still comes after it.
                foreach (TraceEntry item in TaskDiagnostics.Entries.OrderBy((TraceEntry x) => x.TaskId).ThenBy((TraceEntry x) => x.Timestamp))
                {
                    // Passes all twelve captured fields to the format. A null CurrentTaskId or
                    // ProcessorNumber formats as empty text.
                    streamWriter.WriteLine(string.Format(fsoxnl.jgnkqo(185089), item.TaskId, item.Timestamp, item.State, item.ThreadId, item.TaskName, item.Operation, item.IsBackground, item.IsThreadPoolThread, item.CurrentTaskId, item.ProcessId, item.ProcessName, item.ProcessorNumber));
                }
            }
        }

        /// <summary>
        /// One snapshot per LogExecution call. State is read from the runner once when the entry is
        /// built, so later changes to the runner's State do not show in it.
        /// </summary>
        internal class TraceEntry
        {
            private int _threadId;
            private int _taskId;
            private string _taskName;
            private string _operation;
            private DateTime _timestamp;
            private bool _isBackground;
            private bool _isThreadPoolThread;
            private int? _currentTaskId;
            private int _processId;
            private string _processName;
            private int? _processorNumber;
            private fsoxls _state;

            internal int ThreadId
            {
                get
                {
                    return _threadId;
                }
                set
                {
                    _threadId = value;
                }
            }

            internal int TaskId
            {
                get
                {
                    return _taskId;
                }
                set
                {
                    _taskId = value;
                }
            }

            internal string TaskName
            {
                get
                {
                    return _taskName;
                }
                set
                {
                    _taskName = value;
                }
            }

            internal string Operation
            {
                get
                {
                    return _operation;
                }
                set
                {
                    _operation = value;
                }
            }

            internal DateTime Timestamp
            {
                get
                {
                    return _timestamp;
                }
                set
                {
                    _timestamp = value;
                }
            }

            internal bool IsBackground
            {
                get
                {
                    return _isBackground;
                }
                set
                {
                    _isBackground = value;
                }
            }

            internal bool IsThreadPoolThread
            {
                get
                {
                    return _isThreadPoolThread;
                }
                set
                {
                    _isThreadPoolThread = value;
                }
            }

            internal int? CurrentTaskId
            {
                get
                {
                    return _currentTaskId;
                }
                set
                {
                    _currentTaskId = value;
                }
            }

            internal int ProcessId
            {
                get
                {
                    return _processId;
                }
                set
                {
                    _processId = value;
                }
            }

            internal string ProcessName
            {
                get
                {
                    return _processName;
                }
                set
                {
                    _processName = value;
                }
            }

            internal int? ProcessorNumber
            {
                get
                {
                    return _processorNumber;
                }
                set
                {
                    _processorNumber = value;
                }
            }

            internal fsoxls State
            {
                get
                {
                    return _state;
                }
                set
                {
                    _state = value;
                }
            }

            /// <summary>
            /// Passes only the timestamp, thread id, task name, task id, state and operation,
            /// leaving the process and processor fields to WriteLog.
            /// </summary>
            public override string ToString()
            {
                return string.Format(fsoxnl.jgnkqo(185308), Timestamp, ThreadId, TaskName, TaskId, State, Operation);
            }
        }
    }
}
