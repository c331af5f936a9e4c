/*
 * Feature that additionally exposes a settable input value of type T.
 */
namespace IQMContracts
{
    public interface IIQMFeatureDataSource<T, L> : IIQMFeature
    {
        T InputData { get; set; }
    }
}
