// Stand-in for the Evsanix SDK's EventHelper: one Java listener (an implementor) per event group,
// created and added to the native object on the first handler, removed when the last one goes.
using System;

namespace Evsanix.DataCapture.Common.Internals
{
    internal static class EventHelper
    {
        public static void AddEventHandler<TProxy, TImpl>(ref TImpl field, Func<TImpl> create, Action<TProxy> addNative, Action<TImpl> subscribe)
            where TImpl : class, TProxy
        {
            if (field == null)
            {
                field = create();
                addNative(field);
            }
            subscribe(field);
        }

        public static void RemoveEventHandler<TProxy, TImpl>(ref TImpl field, Func<TImpl, bool> isEmpty, Action<TProxy> removeNative, Action<TImpl> unsubscribe)
            where TImpl : class, TProxy
        {
            if (field == null)
            {
                return;
            }
            unsubscribe(field);
            if (isEmpty(field))
            {
                removeNative(field);
                field = null;
            }
        }
    }
}
