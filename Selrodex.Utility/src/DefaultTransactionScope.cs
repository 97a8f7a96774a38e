/*
 * Creates ambient TransactionScopes that join a transaction already in progress or start a new
 * one. Without an explicit level they use ReadCommitted, not the Serializable level that a default
 * TransactionOptions carries.
 */
namespace Selrodex.Utility
{
    using System.Transactions;

    public class DefaultTransactionScope
    {
        public static TransactionScope BeginTransaction()
        {
            var transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = IsolationLevel.ReadCommitted;

            // Callers must dispose the scope, and must call Complete first for the work to commit.
            return new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }

        public static TransactionScope BeginTransaction(IsolationLevel isolationLevel)
        {
            var transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = isolationLevel;

            return new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }
    }
}
