namespace IQMContracts
{
    // presents the output data (type T)
    public interface IIQMFeatureResultOutput<T> : IIQMFeature
    {
        /// <summary>
        /// Present has no parameter, so it shows the value held in Metric.
        /// </summary>
        T Metric { get; set; }
        void Present();
    }
}
