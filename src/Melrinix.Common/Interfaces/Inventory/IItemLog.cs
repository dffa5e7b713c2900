/*
 * Defines a read-only contract for an inventory item log entry: its identifiers, description,
 * creator and creation time.
 */
using System;

namespace Melrinix.Common.Interfaces.Inventory
{
    public interface IItemLog
    {
        string Id { get; }
        string ItemId { get; }
        string ExternalId { get;  }
        int ExternalType { get;  }
        string Description { get; }
        string CreatedBuy { get; }
        /// <summary>
        /// DateTimeOffset records the creation instant together with its UTC offset.
        /// </summary>
        DateTimeOffset CreatedAt { get;  }
    }
}
