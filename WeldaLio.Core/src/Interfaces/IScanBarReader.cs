/*
 * Declares a bar-code scanner with start and stop calls, a completion event, and a read-only
 * Result.
 */
using System;

namespace WeldaLio.Core.Interfaces
{
    public interface IScanBarReader
    {
        event EventHandler ScanBarCompleted;

        string Result { get;}

        void StartScanBar();

        void StopScanBar();
    }
}
