/*
 * Runs a family of async operations on a directory, file and report-file name, each handing off to
 * its own inherited worker method. Every Execute method first calls snyypu and may await cgjupr,
 * depending on inherited flags, before calling its worker. The counter rbcpmw is raised by
 * ExecuteCountedAsync and lowered by the two released variants. DrainAsync then awaits snyyqm once
 * on rbcpmo and once more on rbcpmy for each counted unit.
 */
using System.IO;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    ///<exclude/>
    internal sealed class GuardedTaskRunner : tmleko
    {
        ///<exclude/>
        public async Task ExecuteAsync(
          DirectoryInfo directory,
          FileInfo file,
          string reportFile,
          string target)
        {
            snyypu();
            // cgjupr is awaited only when rbcpmz is false and rbcplu differs from rbcplt;
            // otherwise control goes straight to cgjups.
            if (!rbcpmz && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            await cgjups(directory, file, reportFile, target).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecuteCountedAsync(
          DirectoryInfo directory,
          FileInfo file,
          string reportFile)
        {
            snyypu();
            if (!rbcpmz && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            // The counter rises before cgjupt is awaited, so it already includes this call while
            // its work is still pending.
            rbcpmw = rbcpmw + 1;
            rbcpna.onkphe(rbcpmz);
            await cgjupt(directory, file, reportFile).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecuteReleasedAsync(
          DirectoryInfo directory,
          FileInfo file,
          string reportFile)
        {
            snyypu();
            // The decrement comes before the check, and this path also requires rbcplv to differ
            // from rbcplt before awaiting cgjupr.
            rbcpmw = rbcpmw - 1;
            if (!rbcpmz && rbcplv != rbcplt && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            // rbcpmz is overwritten with the onkphf result, which changes whether later calls
            // await cgjupr.
            rbcpmz = rbcpna.onkphf();
            await cgjupu(directory, file, reportFile).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecuteReleasedAlternateAsync(
          DirectoryInfo directory,
          FileInfo file,
          string reportFile)
        {
            snyypu();
            rbcpmw = rbcpmw - 1;
            if (!rbcpmz && rbcplv != rbcplt && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            rbcpmz = rbcpna.onkphf();
            await cgjupv(directory, file, reportFile).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecuteIfPreparedAsync(
          DirectoryInfo directory,
          FileInfo file,
          string reportFile)
        {
            snyypu();
            // This path awaits cgjupr based only on rbcpmx, ignoring rbcpmz and the rbcplu
            // comparison.
            if (rbcpmx)
                await cgjupr().ConfigureAwait(false);
            await cgjupw(directory, file, reportFile).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecuteSingleAsync(FileInfo file)
        {
            snyypu();
            if (!rbcpmz && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            await cgjupx(file).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task ExecutePairAsync(
          FileInfo file,
          string reportFile)
        {
            snyypu();
            if (!rbcpmz && rbcplu != rbcplt)
                await cgjupr().ConfigureAwait(false);
            await cgjupy(file, reportFile).ConfigureAwait(false);
        }

        ///<exclude/>
        public async Task DrainAsync()
        {
            snyypu();
            await snyyqm(rbcpmo).ConfigureAwait(false);
            // rbcpmw is read once at loop start; with 2 it awaits snyyqm(rbcpmy) twice, and zero
            // or negative skips the loop.
            for (int remaining = rbcpmw; remaining > 0; remaining--)
                await snyyqm(rbcpmy).ConfigureAwait(false);
        }
    }
}
