/*
 * Generic input holder exposing one settable value of type T, meeting the container consistency
 * contract.
 */
namespace IQMContracts
{
    public interface IDataSource<T> : IQMContainers
    {
        T DataInput { get; set; }
    }

    public class DataSource<T> : IDataSource<T>
    {
        #region data input property
        public T DataInput { get; set; }

        public void CheckConsistensy()
        {
        }
        #endregion data input property
    }
}
