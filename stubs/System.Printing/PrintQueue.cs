// Stand-in for System.Printing (the WPF print-queue API of .NET Framework, which Mono does not
// have), written from MainForm.RemindersAndWorkers.cs GetPrinterErrors: a LocalPrintServer answers the queue of
// a printer by name, and the queue reports its status after Refresh(). The print server is a
// device, so this is a plain stand-in: it knows the printers installed on this machine through
// System.Drawing.Printing and reports each of them as ready (no status flag set).
using System;
using System.Drawing.Printing;

namespace System.Printing
{
    public class PrintQueueException : Exception
    {
        public PrintQueueException(string message) : base(message)
        {
        }
    }

    public class LocalPrintServer
    {
        /// <summary>The queue of an installed printer; throws PrintQueueException for an unknown name.</summary>
        public PrintQueue GetPrintQueue(string printerName)
        {
            foreach (string installed in PrinterSettings.InstalledPrinters)
            {
                if (string.Equals(installed, printerName, StringComparison.OrdinalIgnoreCase))
                    return new PrintQueue();
            }
            throw new PrintQueueException("The printer '" + printerName + "' is not installed.");
        }
    }

    public class PrintQueue
    {
        internal PrintQueue()
        {
        }

        public bool IsOffline { get; private set; }

        public bool IsOutOfPaper { get; private set; }

        public bool IsPaperJammed { get; private set; }

        public bool IsPaused { get; private set; }

        public bool HasPaperProblem { get; private set; }

        public bool IsInError { get; private set; }

        /// <summary>Reads the status again: an installed printer answers ready.</summary>
        public void Refresh()
        {
            IsOffline = IsOutOfPaper = IsPaperJammed = IsPaused = HasPaperProblem = IsInError = false;
        }
    }
}
