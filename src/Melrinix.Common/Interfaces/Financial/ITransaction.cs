namespace Melrinix.Common.Interfaces.Financial
{
    public interface ITransaction
    {
        /// <summary>
        /// The examples pass positive amounts on both sides; Madeen gives the side.
        /// </summary>
        IAmountObject Amount { get; }

        /// <summary>
        /// true for the debit side, which counts negative
        /// </summary>
        bool Madeen { get; }
    }
}
