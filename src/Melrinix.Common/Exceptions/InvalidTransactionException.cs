/*
 * Exception carrying a message; callers catch it to report a rejected transaction set.
 */
using System;

namespace Melrinix.Common.Exceptions
{
    public class InvalidTransactionException : Exception
    {
        public InvalidTransactionException(string message) : base(message)
        {
        }
    }
}
