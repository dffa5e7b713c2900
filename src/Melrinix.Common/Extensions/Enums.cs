/*
 * Nests an enum naming four kinds of string format inside a static class.
 */
namespace Melrinix.Common.Extensions
{
    public static class Enums
    {
        public enum StringFormats
        {
            PhoneNumber,
            PhoneNumberWithCountryCode,
            URL,
            Email,
        }
    }
}
