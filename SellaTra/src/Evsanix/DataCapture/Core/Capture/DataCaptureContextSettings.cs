/*
 * Wraps a platform settings implementation resolved from the Container and lets callers read and
 * write named properties on it. The constructor links the implementation back to this wrapper
 * through Owner. Each accessor throws on a null name before forwarding, so the implementation
 * never sees a null name. The internal Implementation is what the Android builder passes on when
 * it builds a context.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Capture
{
    public class DataCaptureContextSettings
    {
        internal Internals.IDataCaptureContextSettings Implementation { get; private set; }

        public DataCaptureContextSettings()
        {
            Implementation = Container.Resolve<Internals.IDataCaptureContextSettings>();
            // Gives the implementation a route back to this public wrapper.
            Implementation.Owner = this;
        }

        public object GetProperty(string name)
        {
            return Implementation.GetProperty(
                ArgumentValidation.RequireNotNull(name, nameof(name))
            );
        }

        public void SetProperty(string name, object value)
        {
            Implementation.SetProperty(
                ArgumentValidation.RequireNotNull(name, nameof(name)),
                value
            );
        }

        public T GetProperty<T>(string name)
        {
            return Implementation.GetProperty<T>(
                ArgumentValidation.RequireNotNull(name, nameof(name))
            );
        }

        /// <summary>
        /// Only the name is checked; result is filled by the implementation.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            return Implementation.TryGetProperty(
                ArgumentValidation.RequireNotNull(name, nameof(name)),
                out result
            );
        }
    }
}
