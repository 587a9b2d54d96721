// Stand-in for IAWinFX.dll's InkAnalyzer (Tablet PC SDK ink analysis, no package serves it): it takes strokes and recognises nothing.
using System;
using System.Windows.Threading;

namespace System.Windows.Ink
{
    public class AnalysisStatus
    {
        internal AnalysisStatus(bool successful)
        {
            Successful = successful;
        }

        public bool Successful { get; }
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
        private readonly StrokeCollection mStrokes = new StrokeCollection();

        // Raised on the analyzer's thread when a BackgroundAnalyze has finished.
        public event ResultsUpdatedEventHandler ResultsUpdated;

        public void AddStroke(Stroke stroke)
        {
            mStrokes.Add(stroke);
        }

        // No recogniser: the analysis runs and finds nothing.
        public AnalysisStatus Analyze()
        {
            return new AnalysisStatus(true);
        }

        public bool BackgroundAnalyze()
        {
            mDispatcher.BeginInvoke(new Action(() => ResultsUpdated?.Invoke(this, new ResultsUpdatedEventArgs(Analyze()))));
            return true;
        }

        public void Dispose()
        {
            mStrokes.Clear();
        }
    }
}
