/*
 * Declares how callers start a chainable tracing transaction and report an exception to Sentry.
 */
using System;
using Sentry;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface ISentryTransactionService
    {
        SentryTransactionBuilder StartTransaction(string operation, string description);
        void CaptureException(Exception exception);
    }
}
