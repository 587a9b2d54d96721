// Stand-in for IAWinFX.dll's InkAnalyzer (Tablet PC SDK ink analysis, no package serves it): it takes strokes and recognises nothing.
using System;
using System.Windows.Threading;

namespace System.Windows.Ink
{
    public class AnalysisStatus
    {
    }

    public class ResultsUpdatedEventArgs : EventArgs
    {
        internal ResultsUpdatedEventArgs(AnalysisStatus status)
        {
            Status = status;
        }

        public AnalysisStatus Status { get; }
    }

    public delegate void ResultsUpdatedEventHandler(object sender, ResultsUpdatedEventArgs e);

    public class InkAnalyzer : IDisposable
    {
        private readonly Dispatcher mDispatcher = Dispatcher.CurrentDispatcher;

        // Raised on the analyzer's thread when a BackgroundAnalyze has finished.
        public event ResultsUpdatedEventHandler ResultsUpdated;

        // No recogniser: the strokes are not kept and the analysis finds nothing.
        public void AddStroke(Stroke stroke)
        {
        }

        public AnalysisStatus Analyze()
        {
            return new AnalysisStatus();
        }

        public bool BackgroundAnalyze()
        {
            mDispatcher.BeginInvoke(new Action(() => ResultsUpdated?.Invoke(this, new ResultsUpdatedEventArgs(Analyze()))));
            return true;
        }

        public void Dispose()
        {
        }
    }
}
