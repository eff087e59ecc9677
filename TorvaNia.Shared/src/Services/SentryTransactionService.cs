/*
 * Starts a Sentry transaction, binds it to the current scope and wraps it in a builder whose
 * setters return itself for chaining. Callers add tags, data or measurements, then call Finish to
 * set a status and close the span.
 */
using System;
using Sentry;
using Sentry.Protocol;
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services
{
    public class SentryTransactionService : ISentryTransactionService
    {
        public SentryTransactionBuilder StartTransaction(string operation, string description)
        {
            var transaction = SentrySdk.StartTransaction(operation, description);
            
            // Putting the transaction on the scope lets events captured later on this scope be
            // linked to it.
            SentrySdk.ConfigureScope(scope =>
            {
                scope.Transaction = transaction;
            });

            return new SentryTransactionBuilder(transaction);
        }

        public void CaptureException(Exception exception)
        {
            SentrySdk.CaptureException(exception);
        }
    }

    public class SentryTransactionBuilder
    {
        /// <summary>
        /// Typed as ISpan, so the builder accepts any span passed in, not only transactions.
        /// </summary>
        private readonly ISpan _transaction;

        public SentryTransactionBuilder(ISpan transaction)
        {
            _transaction = transaction;
        }

        public SentryTransactionBuilder SetTag(string key, string value)
        {
            _transaction.SetTag(key, value);
            return this;
        }

        public SentryTransactionBuilder SetData(string key, object value)
        {
            _transaction.SetData(key, value);
            return this;
        }

        public SentryTransactionBuilder SetMeasurement(string key, double value, MeasurementUnit measurementUnit = default)
        {
            _transaction.SetMeasurement(key, value, measurementUnit);
            return this;
        }

        public void Finish(SpanStatus status = SpanStatus.Ok)
        {
            // The status is set before Finish so the closed span records it; with no argument it
            // is Ok.
            _transaction.Status = status;
            _transaction.Finish();
        }
    }
}
