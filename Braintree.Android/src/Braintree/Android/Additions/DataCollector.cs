/*
 * Wraps a bound Java device-data collector so C# callers can collect device data with a delegate
 * that receives either a data string or an exception. CollectDeviceData wraps the delegate in a
 * DataCollectorCallback, builds a request and hands both to the wrapped collector. The collector
 * then calls OnDataCollectorResult, which sends the outcome to the delegate. The constructor's
 * context and client token set up the collector, while each collection call passes its own
 * context.
 */
using System;
using Android.Content;
using Java.Lang;
using static Android.Provider.CallLog.Calls;
using static Com.Belvitia.Api.Datacollector.DataCollector;

namespace Braintree.Android.Additions
{
    public class DataCollector
    {
        Com.Belvitia.Api.Datacollector.DataCollector collector;

        public DataCollector(Context context, string clientToken)
        {
            collector = new Com.Belvitia.Api.Datacollector.DataCollector(context, clientToken);
        }

        public void CollectDeviceData(Context context, Action<string, Java.Lang.Exception> value)
        {
            var callback = new DataCollectorCallback((deviceData, exception) => value(deviceData, exception));
            // The request is always built with a fixed false argument, so every call sends the
            // same request settings.
            var dataCollectorRequest = new Com.Belvitia.Api.Datacollector.DataCollectorRequest(false);

            collector.CollectDeviceData(context, dataCollectorRequest, callback);
        }
    }

    /// <summary>
    /// Extends Java.Lang.Object so an instance can cross into Java as the callback interface
    /// implementation.
    /// </summary>
    public class DataCollectorCallback : Java.Lang.Object, Com.Belvitia.Api.Datacollector.IDataCollectorCallback
    {
        public Action<string, Java.Lang.Exception> value;


        public DataCollectorCallback(Action<string, Java.Lang.Exception> value)
        {
            this.value = value;
        }

        public void OnDataCollectorResult(Com.Belvitia.Api.Datacollector.DataCollectorResult deviceData)
        {
            // A Success passes its device data with a null error, and a Failure passes a null
            // string with its error. Any other result type gets a new generic exception, so the
            // delegate never sees both arguments null for a non-success result.
            if (deviceData is Com.Belvitia.Api.Datacollector.DataCollectorResult.Success success)
                value(success.DeviceData, null);
            else if (deviceData is Com.Belvitia.Api.Datacollector.DataCollectorResult.Failure failure)
                value(null, failure.Error);
            else
                value(null, new Java.Lang.Exception("An unknown exception occured"));
        }
    }
}
