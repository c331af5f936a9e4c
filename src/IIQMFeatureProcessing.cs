namespace IQMContracts
{
    // Generic Processing function for input data of type L and output metrics of type T
    public interface IIQMFeatureProcessing<T, L> : IIQMFeature
    {
        bool ReadyForProcessing { get; }
        /// <summary>
        /// CalculateMetric receives its input as a parameter, not through ProcessingData.
        /// </summary>
        L ProcessingData { get; set; }
        T CalculateMetric(L inputData);
    }
}
