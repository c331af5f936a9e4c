/*
 * Root contract for data holders: each must offer a consistency check method.
 */
namespace IQMContracts
{
    public interface IQMContainers
    {
        void CheckConsistensy();
    }
}
