using System;
using Evsanix.DataCapture.Core.Capture;

// Creates a data capture context with the licence key given on the command line, once by
// ForLicenseKey and once by the builder, and prints what comes back (the stand-in's licence check
// refuses every key).
if (args.Length < 1)
{
    Console.WriteLine("usage: EvsanixContext <license key> [device name]");
    return 2;
}

int refused = 0;
void Create(string path, Func<DataCaptureContext> create)
{
    try
    {
        var context = create();
        Console.WriteLine($"{path}: context created, licence: {context.LicenseInfo?.LicensedFeatures}");
    }
    catch (Java.Lang.Throwable e)
    {
        refused++;
        Console.WriteLine($"{path}: {e.Message}");
    }
}

Create("ForLicenseKey", () => DataCaptureContext.ForLicenseKey(args[0]));
Create("Builder", () => DataCaptureContext.Builder(args[0]).DeviceName(args.Length > 1 ? args[1] : Environment.MachineName).Build());
return refused == 0 ? 0 : 1;
