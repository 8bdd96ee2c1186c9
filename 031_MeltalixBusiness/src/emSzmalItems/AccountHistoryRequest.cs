/*
 * Plain data shapes for talking to an account service: a shared request base carrying session,
 * provider, authentication and license data, request variants for history and authentication
 * codes, and result shapes for accounts, transactions and errors. Only Transaction.Hash has
 * behaviour.
 */
using System;
using System.Collections.Generic;

namespace Meltalix.Business.emSzmalItems
{
    public class AccountRequest
    {
        public string SessionId { get; set; }
        public int ProviderId { get; set; }
        public string ProviderConfiguration { get; set; }
        public Authentication Authentication { get; set; }
        public License License { get; set; }
    }
    /// <summary>
    /// Adds the account number and date range of a history query.
    /// </summary>
    public class AccountHistoryReqest : AccountRequest
    {
        public Data Data { get; set; }
    }

    public class AuthenticationReqest : AccountRequest
    {
        public string AuthenticationCode { get; set; }
    }


    public class SecondPhaseAuthentication
    {
        public string AuthenticationMethod { get; set; }
        public string PreAuthenticationCode { get; set; }
        public string AuthenticationCodeHint { get; set; }
    }
    public class Account
    {
        public string AccountNumber { get; set; }
        public string AccountCurrency { get; set; }
        public double AccountAvailableFunds { get; set; }
        public double AccountBalance { get; set; }
    }
    public class AccountsList
    {
        public List<Account> Accounts { get; set; }
    }
    public class Data
    {
        public string AccountNumber { get; set; }

        /// <summary>
        /// The dates travel as strings, and their format is not checked here.
        /// </summary>
        public string DateSince { get; set; }
        public string DateTo { get; set; }
    }
    public class TransactionRequest
    {
        public List<Transaction> Transactions { get; set; }
    }
    public class Transaction
    {
        public string TransactionRefNumber { get; set; }
        public DateTime TransactionOperationDate { get; set; }
        public DateTime TransactionBookingDate { get; set; }
        public decimal TransactionAmount { get; set; }
        public decimal TransactionBalance { get; set; }
        public string TransactionType { get; set; }
        public string TransactionDescription { get; set; }
        public string TransactionPartnerName { get; set; }
        public string TransactionPartnerAccountNo { get; set; }
        public string TransactionPaymentDetails { get; set; }

        /// <summary>
        /// The booking date is written as yyMMdd, followed by the amount and the balance. For
        /// example, an amount of 12.50 and a balance of 100.00 give a key ending in "_12.50_100.00"
        /// under a culture that uses a dot, while other cultures change the separator. Two
        /// transactions on the same booking day with equal amount and balance get the same Hash.
        /// </summary>
        public string Hash { get { return String.Format("{0:yyMMdd}_{1}_{2}", TransactionBookingDate, TransactionAmount, TransactionBalance); } }
    }

    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }

    /// <summary>
    /// Wraps a single Error.
    /// </summary>
    public class ErrorRequest
    {
        public Error Error { get; set; }
    }
}
