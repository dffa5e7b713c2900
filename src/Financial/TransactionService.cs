/*
 * Checks that transactions balance per currency, throwing InvalidTransactionException when any
 * currency's signed amounts don't net to zero.
 */
using System.Collections.Generic;
using System.Linq;
using Melrinix.Common.Exceptions;
using Melrinix.Common.Interfaces.Financial;

namespace Melrinix.Common.Services.Financial
{
    public class TransactionService
    {
        public static void ValidateTransactions(IEnumerable<ITransaction> transactions)
        {
            foreach (var group in transactions.GroupBy(t => t.Amount.CurrencyId))
            {
                var sum = 0m;
                // Madeen amounts subtract and others add, so a Madeen 50 with a non-Madeen 50 sums
                // to 0.
                foreach (var transaction in group) sum += (transaction.Madeen ? -1 : 1) * transaction.Amount.Amount;
                // An empty collection passes.
                if (sum != 0) throw new InvalidTransactionException("Invalid transaction collection");
            }
        }
    }
}
