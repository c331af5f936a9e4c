/*
 * Base feature contract: name and description text, plus an untyped DoIt returning ulong.
 */
namespace IQMContracts
{
    public interface IIQMFeature
    {
        string Name { get; }
        string Description { get; }
        ulong DoIt(object input);
    }
}
