namespace Melrinix.Common.Interfaces.Financial
{
    /// <summary>
    /// any object with the a pair of currency and amount can implement this interface
    /// </summary>
    /// <seealso cref="ICurrencyObject"></seealso>
    /// <seealso cref="IAmountColumnNames"></seealso>
    public interface IAmountObject
    {
        /// <summary>
        /// Amount Currency
        /// </summary>
        int CurrencyId { get; }
        
        /// <summary>
        /// Amount
        /// </summary>
        decimal Amount { get; }
    }
}
