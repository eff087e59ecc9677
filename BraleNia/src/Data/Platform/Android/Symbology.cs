/*
 * Exposes the Java enum Symbology to .NET: one static property per constant, ValueOf to find a
 * constant by its Java name, and Values to get them all. Every property reads the Java static
 * field through the shared _members table on each access and wraps the result; nothing is stored
 * on the managed side. The class derives from Java.Lang.Enum, so name and ordinal come from the
 * Java object, and the order of properties here has no effect on them. Instances only come from
 * Java, through these getters, ValueOf, Values or the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary>
/// Maps this sealed type onto the existing Java enum class; DoNotGenerateAcw means no Java-side
/// class is produced for it.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/data/Symbology", DoNotGenerateAcw=true)]
internal sealed class Symbology : global::Java.Lang.Enum
{

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='ARUCO']"
	[global::Android.Runtime.Register ("ARUCO")]
	public static Symbology ArUco {
		get {
			// The key is the Java field name, a dot, then the field's JNI type descriptor ("L" +
			// class path + ";"), and _members resolves the static field by it. The property name
			// matters only to .NET code; the string alone decides which Java field is read.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("ARUCO.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='AUSTRALIANPOST']"
	[global::Android.Runtime.Register ("AUSTRALIANPOST")]
	public static Symbology AustralianPost {
		get {
			// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
			// returned wrapper, so this getter releases nothing itself.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("AUSTRALIANPOST.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='AZTEC']"
	[global::Android.Runtime.Register ("AZTEC")]
	public static Symbology Aztec {
		get {
			// The trailing ! only silences the nullable warning; it adds no runtime check.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("AZTEC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODABAR']"
	[global::Android.Runtime.Register ("CODABAR")]
	public static Symbology Codabar {
		get {
			// Each read repeats the field lookup and the wrapping. A caller that uses one constant
			// many times can keep it in a local.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODABAR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE11']"
	[global::Android.Runtime.Register ("CODE11")]
	public static Symbology Code11 {
		get {
			// Java keeps one instance per enum constant, so repeated reads refer to the same Java
			// object.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE11.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE128']"
	[global::Android.Runtime.Register ("CODE128")]
	public static Symbology Code128 {
		get {
			// Field names are matched case-sensitively, so the key must keep the Java spelling
			// CODE128 exactly.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE128.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE25']"
	[global::Android.Runtime.Register ("CODE25")]
	public static Symbology Code25 {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE25.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE32']"
	[global::Android.Runtime.Register ("CODE32")]
	public static Symbology Code32 {
		get {
			// A separate Java constant with its own field, even though its key differs from the
			// neighbouring keys by a single digit.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE32.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE39']"
	[global::Android.Runtime.Register ("CODE39")]
	public static Symbology Code39 {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE39.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE93']"
	[global::Android.Runtime.Register ("CODE93")]
	public static Symbology Code93 {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("CODE93.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='DATA_MATRIX']"
	[global::Android.Runtime.Register ("DATA_MATRIX")]
	public static Symbology DataMatrix {
		get {
			// The Java name contains an underscore that the property name drops. Renaming the
			// property is harmless, but the key must stay the Java name.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("DATA_MATRIX.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='DOT_CODE']"
	[global::Android.Runtime.Register ("DOT_CODE")]
	public static Symbology DotCode {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("DOT_CODE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='EAN13_UPCA']"
	[global::Android.Runtime.Register ("EAN13_UPCA")]
	public static Symbology Ean13Upca {
		get {
			// A single constant whose Java name joins two parts. The Ean13UpcaClassification
			// checks take a barcode, not a Symbology, so they do not use this value.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("EAN13_UPCA.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='EAN8']"
	[global::Android.Runtime.Register ("EAN8")]
	public static Symbology Ean8 {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='FRENCHPOST']"
	[global::Android.Runtime.Register ("FRENCHPOST")]
	public static Symbology FrenchPost {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("FRENCHPOST.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR']"
	[global::Android.Runtime.Register ("GS1_DATABAR")]
	public static Symbology Gs1Databar {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR_EXPANDED']"
	[global::Android.Runtime.Register ("GS1_DATABAR_EXPANDED")]
	public static Symbology Gs1DatabarExpanded {
		get {
			// A distinct constant from Gs1Databar; each variant reads its own static field.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR_EXPANDED.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR_LIMITED']"
	[global::Android.Runtime.Register ("GS1_DATABAR_LIMITED")]
	public static Symbology Gs1DatabarLimited {
		get {
			// The third GS1 variant, also resolved by its own field key.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR_LIMITED.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='IATA_TWO_OF_FIVE']"
	[global::Android.Runtime.Register ("IATA_TWO_OF_FIVE")]
	public static Symbology IataTwoOfFive {
		get {
			// Both this and the other TWO_OF_FIVE constants are separate fields with separate
			// keys.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("IATA_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='INTERLEAVED_TWO_OF_FIVE']"
	[global::Android.Runtime.Register ("INTERLEAVED_TWO_OF_FIVE")]
	public static Symbology InterleavedTwoOfFive {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("INTERLEAVED_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='KIX']"
	[global::Android.Runtime.Register ("KIX")]
	public static Symbology Kix {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("KIX.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='LAPA4SC']"
	[global::Android.Runtime.Register ("LAPA4SC")]
	public static Symbology Lapa4sc {
		get {
			// The key spells the name in upper case while the property uses different casing. Only
			// the key string is matched against Java.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("LAPA4SC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MATRIX_TWO_OF_FIVE']"
	[global::Android.Runtime.Register ("MATRIX_TWO_OF_FIVE")]
	public static Symbology MatrixTwoOfFive {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("MATRIX_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MAXI_CODE']"
	[global::Android.Runtime.Register ("MAXI_CODE")]
	public static Symbology MaxiCode {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("MAXI_CODE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MICRO_PDF417']"
	[global::Android.Runtime.Register ("MICRO_PDF417")]
	public static Symbology MicroPdf417 {
		get {
			// The key repeats the full class descriptor; if the Java package path changed, this
			// and every other key here would stop resolving.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("MICRO_PDF417.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MICRO_QR']"
	[global::Android.Runtime.Register ("MICRO_QR")]
	public static Symbology MicroQr {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("MICRO_QR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MSI_PLESSEY']"
	[global::Android.Runtime.Register ("MSI_PLESSEY")]
	public static Symbology MsiPlessey {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("MSI_PLESSEY.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='PDF417']"
	[global::Android.Runtime.Register ("PDF417")]
	public static Symbology Pdf417 {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='QR']"
	[global::Android.Runtime.Register ("QR")]
	public static Symbology Qr {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("QR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='RM4SCC']"
	[global::Android.Runtime.Register ("RM4SCC")]
	public static Symbology Rm4scc {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("RM4SCC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='UPCE']"
	[global::Android.Runtime.Register ("UPCE")]
	public static Symbology Upce {
		get {
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='UPU4STATE']"
	[global::Android.Runtime.Register ("UPU4STATE")]
	public static Symbology Upu4State {
		get {
			// As with all getters, a failed field lookup surfaces when this property is read, not
			// when the class loads.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("UPU4STATE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='USPS_INTELLIGENT_MAIL']"
	[global::Android.Runtime.Register ("USPS_INTELLIGENT_MAIL")]
	public static Symbology UspsIntelligentMail {
		get {
			// Last of the constants; each has the same getter shape and differs only in its key
			// string.
			return global::Java.Lang.Object.GetObject<Symbology> (_members.StaticFields.GetObjectValue ("USPS_INTELLIGENT_MAIL.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Handle of the Java enum class, taken from the peer type cached in _members.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java constant; it cannot create new enum values.
	/// </summary>
	internal Symbology(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
	public static unsafe Symbology ValueOf (string name)
	{
		// Creates a Java string local reference holding name, which the call below passes to Java.
		IntPtr native_name = JNIEnv.NewString (name);
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;";
		try {
			var __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (native_name);
			// Calls Java's valueOf, which matches the name exactly: "QR" yields the Qr constant,
			// while "qr" or an unknown name makes Java throw IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// The finally block frees the Java string whether or not valueOf throws. Without it,
			// each call would leave a local reference behind.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
	public static unsafe Symbology[] Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/Symbology;";

		// Java's values() builds a fresh array of every constant in the Java declaration order.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Converts the Java array into a managed Symbology[] with one wrapper per element;
		// reordering or overwriting it does not change the enum.
		return (Symbology[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Symbology));
	}

	/// <summary>
	/// Member table keyed by the enum's JNI class name. It must match the Register attribute, and
	/// every constant getter, ValueOf and Values look up through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Symbology", typeof (Symbology));
}
