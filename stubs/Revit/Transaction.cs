// Stand-in for Revit's Autodesk.Revit.DB.Transaction: marks the span in which the document is changed.
using System;

namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;

        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public TransactionStatus Start()
        {
            _document.IsModifiable = true;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            _document.IsModifiable = false;
            return TransactionStatus.Committed;
        }

        /// <summary>
        /// Only clears the flag; Revit's Dispose rolls back an uncommitted transaction.
        /// </summary>
        public void Dispose()
        {
            _document.IsModifiable = false;
        }
    }
}
