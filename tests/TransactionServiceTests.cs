/*
 * Tests that ValidateTransactions accepts a set whose debits and credits match in each currency
 * and throws InvalidTransactionException when they don't. It builds its inputs from small private
 * records that implement the interfaces.
 */
using Melrinix.Common.Exceptions;
using Melrinix.Common.Interfaces.Financial;
using Melrinix.Common.Services.Financial;
using Xunit;

namespace Melrinix.Common.Tests
{
    public class TransactionServiceTests
    {
        private record Money(int CurrencyId, decimal Amount) : IAmountObject;

        private record Entry(IAmountObject Amount, bool Madeen) : ITransaction;

        private static Entry Make(int currencyId, decimal amount, bool madeen)
        {
            return new Entry(new Money(currencyId, amount), madeen);
        }

        [Fact]
        public void ValidateTransactions_RequiresBalanceInEachCurrency()
        {
            TransactionService.ValidateTransactions(new[] { Make(1, 10m, true), Make(1, 10m, false), Make(2, 5m, true), Make(2, 5m, false) });

            // Currency 1 has a 10 debit against a 5 credit, and currency 2 has only a 5 credit, so
            // neither currency balances.
            var unbalanced = new[] { Make(1, 10m, true), Make(1, 5m, false), Make(2, 5m, false) };
            Assert.Throws<InvalidTransactionException>(() => TransactionService.ValidateTransactions(unbalanced));
        }
    }
}
