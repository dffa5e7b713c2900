/*
 * Exposes, through getters only, a store's identifier and its name.
 */
namespace Melrinix.Common.Interfaces.Inventory
{
    public interface IStore
    {
        string Id { get; }
        string Name { get; }
    }
}
