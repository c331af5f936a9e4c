namespace IQMContracts
{
    // Recieves a signal of form T

    public interface IIQMFeatureSignalReciever<T> : IIQMFeature
    {
        T Signal { get; set; }
        /// <summary>
        /// Returns T as well as holding Signal, and the two are separate members.
        /// </summary>
        T RecieveSignal();
    }
}
