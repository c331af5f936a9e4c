namespace IQMContracts
{
    // Allows processing steps to write to a display. All display drivers should implement this
    public interface IIQMLiveMetric : IIQMFeature
    {
        /// <summary>
        /// Callers can read CanShow to check whether Show may be called.
        /// </summary>
        bool CanShow { get; }
        void Show(string metricFilePath);
        void Close();
    }
}
