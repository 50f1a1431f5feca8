// Stand-in for Castle.Services.Transaction and Castle.Facilities.IBatisNetIntegration: the attributes the services carry.
// The program creates no Windsor container, so nothing reads them; the transactions run through the data mapper's sessions.
using System;

namespace Castle.Services.Transaction
{
    public enum TransactionMode
    {
        Unspecified,
        NotSupported,
        Requires,
        RequiresNew,
        Supports
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TransactionalAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode transactionMode = TransactionMode.Requires)
        {
            TransactionMode = transactionMode;
        }

        public TransactionMode TransactionMode { get; private set; }
    }
}

namespace Castle.Facilities.IBatisNetIntegration
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UsesAutomaticSessionCreationAttribute : Attribute
    {
    }
}
