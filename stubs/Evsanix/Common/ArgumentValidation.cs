// Stand-in for the Evsanix SDK's argument checks (Evsanix.DataCapture.Common.Internals): called
// as ArgumentValidation.RequireNotNull(v[, name[, method]]), bare through `using static`, and as the
// extension v.RequireNotNull(name).
using System;
using System.Runtime.CompilerServices;

namespace Evsanix.DataCapture.Common.Internals
{
    internal static class ArgumentValidation
    {
        public static T RequireNotNull<T>(T value, [CallerArgumentExpression(nameof(value))] string name = null)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
            return value;
        }

        public static T RequireNotNull<T>(T value, string name, string method)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name, $"{method}: {name} must not be null.");
            }
            return value;
        }
    }

    internal static class ArgumentValidationExtensions
    {
        public static T RequireNotNull<T>(this T value, string name) => ArgumentValidation.RequireNotNull(value, name);
    }
}
