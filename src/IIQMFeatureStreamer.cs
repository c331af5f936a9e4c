namespace IQMContracts
{
    // This allows streaming of data from one source to another (i.e. acts like a job)
    public interface IIQMFeatureStreamer : IIQMFeature
    {
        /// <summary>
        /// No arguments or result, so a streamer carries its own source and target.
        /// </summary>
        void Stream();
    }
}
