namespace IQMContracts
{
    // The following methods allow chaining of a pipeline such that the processing steps are separate methods dependent on the output signal from another:
    // CheckingConsistency -> RecieveSignal -> Process (CalculateMetric) -> Present -> SendSignal

    public interface ISignal<T> : IQMContainers
    {
        /// <summary>
        /// Generic signal holder; CheckConsistensy comes from IQMContainers and begins the chain
        /// described above.
        /// </summary>
        T Signal { get; set; }
    }
}
