/*
 * Holds view settings by handing them to an IBarcodeFindViewSettings that is resolved from
 * Container under one of two names registered in the static constructor. The parameterless
 * constructor resolves the default factory. The four-argument constructor packs its values into a
 * dictionary whose keys must match the ones the customized factory unboxes. Each instance sets
 * itself as its implementation's Owner, and the public properties only read values back from the
 * implementation.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Find.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Color = Android.Graphics.Color;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  public class BarcodeFindViewSettings
  {
    private const string DefaultRegistrationName = "default";
    private const string CustomizedRegistrationName = "customized";

    static BarcodeFindViewSettings()
    {
      Container.Register<IBarcodeFindViewSettings>(DefaultRegistrationName, () => new BarcodeFindViewSettingsProxy());
      Container.Register<IBarcodeFindViewSettings>(
        CustomizedRegistrationName,
        (p) =>
        {
          // Each cast unboxes by key, so a missing key or a value of another type fails here;
          // these key strings must stay in step with the dictionary built in the four-argument
          // constructor.
          var inListItemColor = (Color) p["inListItemColor"]!;
          var notInListItemColor = (Color) p["notInListItemColor"]!;
          var soundEnabled = (bool) p["soundEnabled"]!;
          var hapticEnabled = (bool) p["hapticEnabled"]!;
          return new BarcodeFindViewSettingsProxy(inListItemColor, notInListItemColor, soundEnabled, hapticEnabled);
        });
    }

    internal IBarcodeFindViewSettings Implementation { get; private set; }

    public BarcodeFindViewSettings()
    {
      Implementation = Container.Resolve<IBarcodeFindViewSettings>(DefaultRegistrationName);
      Implementation.Owner = this;
    }

    public BarcodeFindViewSettings(Color inListItemColor, Color notInListItemColor, bool soundEnabled, bool hapticEnabled)
    {
      Implementation = Container.Resolve<IBarcodeFindViewSettings>(
        CustomizedRegistrationName,
        new Dictionary<string, object>()
        {
          { "inListItemColor", inListItemColor },
          { "notInListItemColor", notInListItemColor },
          { "soundEnabled", soundEnabled },
          { "hapticEnabled", hapticEnabled }
        });
      Implementation.Owner = this;
    }

    public Color InListItemColor => Implementation.InListItemColor;
    public Color NotInListItemColor => Implementation.NotInListItemColor;
    public bool SoundEnabled => Implementation.SoundEnabled;
    public bool HapticEnabled => Implementation.HapticEnabled;
  }
}
