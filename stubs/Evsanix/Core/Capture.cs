// Stand-in for the Evsanix core SDK's capture contracts that the bindings name but do not hold:
// the mode interface, the context listeners, and the builder/settings contracts of the managed layer.
using System;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>A capture mode (barcode tracking, capture, ...) that a context runs.</summary>
    public interface IDataCaptureMode
    {
        internal IDataCaptureModeProxy GetProxy();
    }

    public interface IDataCaptureContextListener
    {
        void OnFrameSourceChanged(DataCaptureContext dataCaptureContext, IFrameSource frameSource);
        void OnModeAdded(DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode);
        void OnModeRemoved(DataCaptureContext dataCaptureContext, IDataCaptureMode dataCaptureMode);
        void OnStatusChanged(DataCaptureContext dataCaptureContext, ContextStatus contextStatus);
        void OnObservationStarted(DataCaptureContext dataCaptureContext);
        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }

    public interface IDataCaptureContextFrameListener
    {
        void OnFrameProcessingStarted(DataCaptureContext dataCaptureContext, Data.IFrameData frameData);
        void OnFrameProcessingFinished(DataCaptureContext dataCaptureContext, Data.IFrameData frameData);
        void OnObservationStarted(DataCaptureContext dataCaptureContext);
        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureContextBuilder : IOwner<DataCaptureContextBuilder>
    {
        IDataCaptureContextBuilder DeviceName(string deviceName);
        IDataCaptureContextBuilder ExternalId(string externalId);
        IDataCaptureContextBuilder Settings(DataCaptureContextSettings settings);
        IDataCaptureContext Build();
    }

    internal interface IDataCaptureContextSettings : IOwner<DataCaptureContextSettings>
    {
        object GetProperty(string name);
        void SetProperty(string name, object value);
        T GetProperty<T>(string name);
        bool TryGetProperty<T>(string name, out T result);
    }
}
