/*
 * Exposes, through getters only, a decimal quantity of one item at one store.
 */
namespace Melrinix.Common.Interfaces.Inventory
{
    public interface IQuantity
    {
        string Id { get; }
        string ItemId { get; }
        string StoreId { get; }
        decimal Quantity { get; }
    }
}
