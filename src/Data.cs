/*
 * Generic container holding one value of type T plus a size field, meeting the consistency
 * contract.
 */
namespace IQMContracts
{
    public interface IData<T> : IQMContainers
    {
        T DataValue { get; set; }
    }

    public class Data<T> : IData<T>
    {
        public ulong DataSize { get; set; }
        public T DataValue { get; set; }
        public void CheckConsistensy()
        {
        }
    }
}
