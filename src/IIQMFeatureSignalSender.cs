namespace IQMContracts
{
    // Sends a signal of form T, usually first step in the pipeline
    public interface IIQMFeatureSignalSender<T> : IIQMFeature
    {
        T Signal { get; set; }
        /// <summary>
        /// Takes the value to send as an argument alongside the Signal property.
        /// </summary>
        void SendSignal(T signalToSend);
    }
}
