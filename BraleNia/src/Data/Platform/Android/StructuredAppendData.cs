/*
 * Gives read-only access to a Java StructuredAppendData object. It exposes the set id, the
 * assembled data as text and as raw bytes, the encoding ranges, a completeness flag, and the
 * scanned and total segment counts. Each getter makes one JNI call through the shared _members
 * table and converts the result to a .NET value. Nothing is cached, so every read asks Java again.
 * Instances are only wrapped from existing Java handles through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary>
/// Maps this sealed type to the existing Java class; no Java-side class is produced for it.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/data/StructuredAppendData", DoNotGenerateAcw=true)]
internal sealed class StructuredAppendData : global::Java.Lang.Object
{


	/// <summary>
	/// Class handle taken from the peer type that _members resolved from its JNI name.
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
	/// Wraps a Java object handed over by the runtime; transfer decides whether the wrapper takes
	/// over that reference.
	/// </summary>
	internal StructuredAppendData(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getBarcodeSetId' and count(parameter)=0]"
	public unsafe string BarcodeSetId {
		[global::Android.Runtime.RegisterAttribute("getBarcodeSetId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getBarcodeSetId.()Ljava/lang/String;";

			// An abstract-method invocation dispatches on the Java object's actual class, so
			// whatever subclass Java returned supplies the value.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// A Java null comes back as a null string; the local reference is consumed here.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getCompleteData' and count(parameter)=0]"
	public unsafe string CompleteData {
		[global::Android.Runtime.RegisterAttribute("getCompleteData", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getCompleteData.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same conversion as BarcodeSetId; callers that need the bytes rather than decoded
			// text use GetRawCompleteData.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getEncodingRanges' and count(parameter)=0]"
	public unsafe global::System.Collections.Generic.IList<Evsanix.DataCapture.Core.Common.Buffer.Platform.Android.EncodingRangeProxy> EncodingRanges {
		[global::Android.Runtime.RegisterAttribute("getEncodingRanges", "()Ljava/util/List;", "")]
		get {
			const string __id = "getEncodingRanges.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the Java List as an IList whose elements are EncodingRangeProxy wrappers;
			// ownership of the local reference passes to the list wrapper.
			return global::Android.Runtime.JavaList<Evsanix.DataCapture.Core.Common.Buffer.Platform.Android.EncodingRangeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getRawCompleteData' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute("getRawCompleteData", "()[B", "")]
	public unsafe byte[] GetRawCompleteData ()
	{
		const string __id = "getRawCompleteData.()[B";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// GetArray copies the Java byte[] into a new managed array, so edits to it do not reach
		// Java, and each call copies again.
		return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='isComplete' and count(parameter)=0]"
	public unsafe bool IsComplete {
		[global::Android.Runtime.RegisterAttribute("isComplete", "()Z", "")]
		get {
			const string __id = "isComplete.()Z";

			// The Java boolean is returned as is.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getScannedSegmentCount' and count(parameter)=0]"
	public unsafe int ScannedSegmentCount {
		[global::Android.Runtime.RegisterAttribute("getScannedSegmentCount", "()I", "")]
		get {
			const string __id = "getScannedSegmentCount.()I";

			// A Java int maps directly to a .NET int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='StructuredAppendData']/method[@name='getTotalSegmentCount' and count(parameter)=0]"
	public unsafe int TotalSegmentCount {
		[global::Android.Runtime.RegisterAttribute("getTotalSegmentCount", "()I", "")]
		get {
			const string __id = "getTotalSegmentCount.()I";

			// Comparing this with ScannedSegmentCount takes two separate JNI calls, so the pair is
			// not read as one snapshot.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Member table for StructuredAppendData; every getter resolves its method through it by key.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/StructuredAppendData", typeof (StructuredAppendData));
}
