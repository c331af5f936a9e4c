namespace IQMContracts
{
    // Defines a metric object as any value that can have scalar transformation from type T to float

    public interface IMetric<T> : IQMContainers
    {
        T Metric { get; set; }

        /// <summary>
        /// Returns T, so the converted value comes back as well as going into Metric.
        /// </summary>
        T SetFromFloat(float floatMetric);
        float ConvertToFloat();
    }
}
