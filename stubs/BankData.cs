// The bank stand-ins' one data set (stubs/data/banks.json): firms, their users and passwords, accounts in TRY and one
// foreign currency, and the movements; each bank stand-in renders it in its own bank's shape.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs
{
    public class BankUser { public string User { get; set; } public string Password { get; set; } }

    public class BankMovement
    {
        public DateTime Time { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public string Ref { get; set; }
        public string CounterName { get; set; }
        public string CounterTaxNo { get; set; }
        public string CounterIban { get; set; }
        /// <summary>The account's balance after this movement.</summary>
        public decimal Balance { get; set; }
    }

    public class BankAccount
    {
        public string No { get; set; }
        public string Suffix { get; set; }
        public string Iban { get; set; }
        public string Currency { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string BranchNo { get; set; }
        public string BranchName { get; set; }
        public DateTime Opened { get; set; }
        public decimal Opening { get; set; }
        public List<BankMovement> Movements { get; set; }

        /// <summary>The balance at the end of the given moment: the opening balance and every movement up to it.</summary>
        public decimal BalanceAt(DateTime time) => Opening + Movements.Where(m => m.Time <= time).Sum(m => m.Amount);
        public decimal Balance => Opening + Movements.Sum(m => m.Amount);

        /// <summary>The movements from the start of the first day to the end of the last.</summary>
        public List<BankMovement> Between(DateTime first, DateTime last) =>
            Movements.Where(m => m.Time >= first.Date && m.Time < last.Date.AddDays(1)).ToList();
    }

    public class BankFirm
    {
        public string FirmNo { get; set; }
        public string Name { get; set; }
        public string TaxNo { get; set; }
        public List<BankUser> Users { get; set; }
        public List<BankAccount> Accounts { get; set; }

        public BankAccount Account(string no) => Accounts.FirstOrDefault(a => a.No == no || a.Iban == no);
    }

    public static class BankData
    {
        public static readonly List<BankFirm> Firms = Load();

        static List<BankFirm> Load()
        {
            var doc = Program.Load<Dictionary<string, List<BankFirm>>>("banks.json");
            foreach (var account in doc["firms"].SelectMany(f => f.Accounts))
            {
                decimal balance = account.Opening;
                foreach (var m in account.Movements.OrderBy(m => m.Time)) m.Balance = balance += m.Amount;
            }
            return doc["firms"];
        }

        /// <summary>The firm whose user this is with this password; null for an unknown user or a wrong password.</summary>
        public static BankFirm Login(string user, string password) =>
            Firms.FirstOrDefault(f => f.Users.Any(u => u.User == user && u.Password == password));

        public static BankFirm Firm(string firmNo) => Firms.FirstOrDefault(f => f.FirmNo == firmNo);

        /// <summary>The account with this number (or IBAN) in any firm, with its firm; null when there is none.</summary>
        public static (BankFirm Firm, BankAccount Account) FindAccount(string no) =>
            Firms.SelectMany(f => f.Accounts.Select(a => (f, a))).FirstOrDefault(p => p.a.No == no || p.a.Iban == no);
    }
}
