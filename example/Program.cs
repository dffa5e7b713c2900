/*
 * Runs two transaction sets through TransactionService.ValidateTransactions and prints either
 * "valid" or the rejection message. It then assigns values to four settings and prints the text of
 * settings.json from the program folder.
 */
using System;
using System.IO;
using Melrinix.Common.Exceptions;
using Melrinix.Common.Interfaces.Financial;
using Melrinix.Common.Services.Financial;
using Melrinix.Common.Settings;

Validate("balanced in currencies 1 and 2", new[]
{
    new Entry(new Money(1, 100m), true), new Entry(new Money(1, 100m), false),
    new Entry(new Money(2, 40m), true), new Entry(new Money(2, 40m), false),
});
// Currency 1 has 100 on the debit side but only 60 on the credit side, so this set is expected to
// be rejected.
Validate("unbalanced in currency 1", new[] { new Entry(new Money(1, 100m), true), new Entry(new Money(1, 60m), false) });

new intSetting("PageSize").Value = 25;
new stringSetting("CompanyName").Value = "Melrinix";
new boolSetting("DarkMode", "Dark theme").Value = true;
new decimalSetting("TaxRate", "Sales tax").Value = 0.15m;
Console.WriteLine(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json")));

static void Validate(string name, Entry[] transactions)
{
    try
    {
        TransactionService.ValidateTransactions(transactions);
        Console.WriteLine($"{name}: valid");
    }
    catch (InvalidTransactionException e)
    {
        Console.WriteLine($"{name}: {e.Message}");
    }
}

record Money(int CurrencyId, decimal Amount) : IAmountObject;

record Entry(IAmountObject Amount, bool Madeen) : ITransaction;
