#pragma warning disable 1591

using System;
using Android.Runtime;

internal delegate IntPtr _JniMarshal_PPLLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
/// <summary>
/// Same inputs as PPLLZ_L, two reference handles then a boolean, but the callback answers Java with
/// a boolean instead of a handle. Only the return letter differs, and nothing here converts one
/// shape into another, so the delegate chosen for a handler has to match the method's JNI
/// descriptor exactly.
/// </summary>
internal delegate bool _JniMarshal_PPLLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
/// <summary>
/// Two reference parameters and a 32-bit int result, matching a descriptor of the form (LA;LB;)I.
/// Any two object types share this one delegate, because at this level every object, String
/// included, is just an IntPtr handle. The managed member only sees typed arguments after the
/// handler turns those handles into peers.
/// </summary>
internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Two references in, a Java long out. Java long and C# long are both 64 bits, so the value passes
/// through unchanged. For example, a count of milliseconds such as 1,700,000,000,000 fits here,
/// while an int result would overflow past 2,147,483,647.
/// </summary>
internal delegate long _JniMarshal_PPLL_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Two references in and a reference out. The returned IntPtr goes back to Java as a JNI reference,
/// so a managed result must first be turned into a handle for its Java peer, with IntPtr.Zero
/// standing for null.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Shape of onPermissionStatusChanged, checkPermissionStatus, requestPermission, onFinish,
/// onNotificationResponse and onNotificationBackgroundAction. For example,
/// (Landroid/content/Context;Landroidx/core/util/Consumer;)V reduces to L, L and V.
/// OnPermissionStatusChanged declares nullable parameters while CheckPermissionStatus does not, but
/// that difference exists only in C# annotations; the delegate carries two plain handles either
/// way.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Shape of onNotificationForegroundAction, whose descriptor ends in Z: two handles, for the
/// notification info and the action button info, come in, and the bool returned by the implementer
/// is the only thing the Java caller gets back from the call.
/// </summary>
internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// A reference then a boolean, returning a reference. The letter order follows the parameter order,
/// so a method taking (Object, boolean) fits here, while one taking (boolean, Object) fits PPZL_L
/// instead, even though the same two values are passed.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// Shape of onPushReceived, descriptor (Lcom/elnonix/push/PushMessage;Z)V. p0 is the message handle
/// and p1 is the notificationPosted flag, and nothing is returned to Java.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// A reference and a boolean in, a boolean out. It differs from PPLZ_V only in the result, so a
/// void method and a boolean method with the same parameters still need separate delegate types.
/// </summary>
internal delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// One reference in and a 32-bit int out, for a descriptor such as (Ljava/lang/Object;)I, with the
/// object crossing as its JNI handle in p0.
/// </summary>
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Shape of both extend methods and the filtered getResumedActivities. Extender's generic T erases
/// to Object, giving (Ljava/lang/Object;)Ljava/lang/Object;. For getResumedActivities,
/// (Lcom/elnonix/Predicate;)Ljava/util/List; sends back a single list handle, so the managed IList
/// has to be presented to Java as a java.util.List reference. The no-argument getResumedActivities
/// overload has a different descriptor and uses PP_L with its own connector.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The most common shape in these interfaces: one argument, no result. It is used by onConflict,
/// executeJavaScript, onResult, the add and remove listener methods, onChannelCreated, setHandler,
/// onLocaleChanged, onNotificationDismissed, onNotificationPosted, onChange and onPushTokenUpdated.
/// String arguments such as javaScript or token arrive here as a jstring handle under L, not as
/// managed text.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Shape of apply, with descriptor (Ljava/lang/Object;)Z because Predicate's T erases to Object. It
/// also fits onDeepLink, (Ljava/lang/String;)Z, and onNotificationOpened. One handle comes in, and
/// the managed bool becomes the Java boolean result.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// A boolean first, then two references, and no result. Because parameter order is part of the
/// name, this is a different type from any PPLLZ shape even though the same three kinds of value
/// appear.
/// </summary>
internal delegate void _JniMarshal_PPZLL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1, IntPtr p2);
/// <summary>
/// A boolean and a reference, in that order, returning a reference handle. Swapping the parameters
/// gives the separate PPLZ_L shape.
/// </summary>
internal delegate IntPtr _JniMarshal_PPZL_L (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
/// <summary>
/// A single boolean in and a reference handle out, for a descriptor of the form (Z)La/b/C;, with
/// IntPtr.Zero meaning a null result.
/// </summary>
internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Shape of the boolean property setters setBackgroundLocationAllowed and
/// setLocationUpdatesEnabled, descriptor (Z)V. The assigned value arrives as p0 and is handed to
/// the managed set accessor.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Shape of cancel with descriptor (Z)Z, which takes mayInterruptIfRunning and answers with a
/// boolean. The no-argument cancel, ()Z, is a separate Java overload with its own descriptor, so it
/// uses PP_Z and the GetCancelHandler connector rather than GetCancel_ZHandler.
/// </summary>
internal delegate bool _JniMarshal_PPZ_Z (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// No arguments and a double result. Java double and C# double are both IEEE 754 64-bit values, so
/// the result crosses without conversion.
/// </summary>
internal delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments and a 64-bit long result, for a ()J descriptor, matching C# long bit for bit.
/// </summary>
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments, returning a reference, the shape of getters such as get, getTelvatraVersion and
/// toJsonValue.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Neither arguments nor result, a ()V descriptor. The callback receives only the JNIEnv pointer
/// and klass, so whatever it does has to come from the receiving object's own state.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Shape shared by isBackgroundLocationAllowed, isOptIn, isLocationUpdatesEnabled, isCancelled,
/// isDone, isAppForegrounded and the no-argument cancel. A boolean property getter and a boolean
/// method with no parameters look identical at this level, so choosing a property or a method in C#
/// does not change the callback shape.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

namespace Com.Elnonix.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.base']/interface[@name='Extender']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/base/Extender", "", "Com.Elnonix.Base.IExtenderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IExtender : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.base']/interface[@name='Extender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("extend", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetExtend_Ljava_lang_Object_Handler:Com.Elnonix.Base.IExtenderInvoker, Telvatra.Net.Android.Core")]
		Java.Lang.Object Extend (Java.Lang.Object value);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.base']/interface[@name='Supplier']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/base/Supplier", "", "Com.Elnonix.Base.ISupplierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public interface ISupplier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.base']/interface[@name='Supplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Elnonix.Base.ISupplierInvoker, Telvatra.Net.Android.Core")]
		Java.Lang.Object? Get ();

	}
}

namespace Com.Elnonix.Contacts {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.contacts']/interface[@name='ContactConflictListener']"
	[Register ("com/elnonix/contacts/ContactConflictListener", "", "Com.Elnonix.Contacts.IContactConflictListenerInvoker")]
	public interface IContactConflictListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/interface[@name='ContactConflictListener']/method[@name='onConflict' and count(parameter)=1 and parameter[1][@type='com.elnonix.contacts.ConflictEvent']]"
		[Register ("onConflict", "(Lcom/elnonix/contacts/ConflictEvent;)V", "GetOnConflict_Lcom_elnonix_contacts_ConflictEvent_Handler:Com.Elnonix.Contacts.IContactConflictListenerInvoker, Telvatra.Net.Android.Core")]
		void OnConflict (global::Com.Elnonix.Contacts.ConflictEvent? e);

	}
}

namespace Com.Elnonix.Javascript {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.javascript']/interface[@name='JavaScriptExecutor']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/javascript/JavaScriptExecutor", "", "Com.Elnonix.Javascript.IJavaScriptExecutorInvoker")]
	public interface IJavaScriptExecutor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.javascript']/interface[@name='JavaScriptExecutor']/method[@name='executeJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("executeJavaScript", "(Ljava/lang/String;)V", "GetExecuteJavaScript_Ljava_lang_String_Handler:Com.Elnonix.Javascript.IJavaScriptExecutorInvoker, Telvatra.Net.Android.Core")]
		void ExecuteJavaScript (string? javaScript);

	}
}

namespace Com.Elnonix.Modules.Location {

	/// <summary>Client interface for location.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.modules.location']/interface[@name='TelvatraLocationClient']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/modules/location/TelvatraLocationClient", "", "Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker")]
	public interface ITelvatraLocationClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.modules.location']/interface[@name='TelvatraLocationClient']/property[@name='backgroundLocationAllowed']"
		bool BackgroundLocationAllowed
		{
			// The Java getter keeps its is prefix, isBackgroundLocationAllowed with descriptor
			// ()Z, while the C# property drops it. The Register string, not the property name,
			// ties the two. Java calls on a C# implementer reach this accessor through the
			// GetIsBackgroundLocationAllowedHandler connector, a PP_Z shape. Renaming the property
			// therefore leaves Java unaffected, but editing the method name or descriptor changes
			// which Java method gets bound.
			[Register ("isBackgroundLocationAllowed", "()Z", "GetIsBackgroundLocationAllowedHandler:Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker, Telvatra.Net.Android.Core")] get;
			// The setter maps to setBackgroundLocationAllowed with descriptor (Z)V, one boolean in
			// and nothing back, the PPZ_V shape. Because the interface declares both accessors, a
			// C# implementer must supply a set accessor as well. Each accessor gets its own
			// connector, and the setter's ends in _ZHandler after its parameter descriptor.
			[Register ("setBackgroundLocationAllowed", "(Z)V", "GetSetBackgroundLocationAllowed_ZHandler:Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker, Telvatra.Net.Android.Core")] set;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.modules.location']/interface[@name='TelvatraLocationClient']/property[@name='optIn']"
		bool IsOptIn
		{
			// IsOptIn keeps Is in its managed name, unlike BackgroundLocationAllowed, though both
			// come from Java is getters; binding relies only on the registered isOptIn ()Z. No
			// setter is registered, so the property is read-only from C#, and an implementer
			// supplies only a get accessor.
			[Register ("isOptIn", "()Z", "GetIsOptInHandler:Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker, Telvatra.Net.Android.Core")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.modules.location']/interface[@name='TelvatraLocationClient']/property[@name='locationUpdatesEnabled']"
		bool LocationUpdatesEnabled
		{
			// Getter for isLocationUpdatesEnabled ()Z, a PP_Z shape with its own connector, so
			// Java calls for it are routed separately from the BackgroundLocationAllowed getter
			// despite the identical shape.
			[Register ("isLocationUpdatesEnabled", "()Z", "GetIsLocationUpdatesEnabledHandler:Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker, Telvatra.Net.Android.Core")] get;
			// Paired setter setLocationUpdatesEnabled (Z)V, a PPZ_V shape. The interface sets no
			// rule tying this flag to BackgroundLocationAllowed or IsOptIn; any such dependence
			// has to come from an implementer.
			[Register ("setLocationUpdatesEnabled", "(Z)V", "GetSetLocationUpdatesEnabled_ZHandler:Com.Elnonix.Modules.Location.ITelvatraLocationClientInvoker, Telvatra.Net.Android.Core")] set;
		}

	}
}

namespace Com.Elnonix.Permission {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.permission']/interface[@name='OnPermissionStatusChangedListener']"
	[Register ("com/elnonix/permission/OnPermissionStatusChangedListener", "", "Com.Elnonix.Permission.IOnPermissionStatusChangedListenerInvoker")]
	public interface IOnPermissionStatusChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/interface[@name='OnPermissionStatusChangedListener']/method[@name='onPermissionStatusChanged' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='com.elnonix.permission.PermissionStatus']]"
		[Register ("onPermissionStatusChanged", "(Lcom/elnonix/permission/Permission;Lcom/elnonix/permission/PermissionStatus;)V", "GetOnPermissionStatusChanged_Lcom_elnonix_permission_Permission_Lcom_elnonix_permission_PermissionStatus_Handler:Com.Elnonix.Permission.IOnPermissionStatusChangedListenerInvoker, Telvatra.Net.Android.Core")]
		void OnPermissionStatusChanged (global::Com.Elnonix.Permission.Permission? permission, global::Com.Elnonix.Permission.PermissionStatus? status);

	}

	/// <summary>
	///   <para>Custom permission delegate.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.permission']/interface[@name='PermissionDelegate']"
	[Register ("com/elnonix/permission/PermissionDelegate", "", "Com.Elnonix.Permission.IPermissionDelegateInvoker")]
	public interface IPermissionDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		///   <para>Checks the permission status.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/interface[@name='PermissionDelegate']/method[@name='checkPermissionStatus' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[Register ("checkPermissionStatus", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetCheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_Handler:Com.Elnonix.Permission.IPermissionDelegateInvoker, Telvatra.Net.Android.Core")]
		void CheckPermissionStatus (global::Android.Content.Context context, global::AndroidX.Core.Util.IConsumer callback);

		/// <summary>
		///   <para>Requests a permission.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/interface[@name='PermissionDelegate']/method[@name='requestPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[Register ("requestPermission", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetRequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_Handler:Com.Elnonix.Permission.IPermissionDelegateInvoker, Telvatra.Net.Android.Core")]
		void RequestPermission (global::Android.Content.Context context, global::AndroidX.Core.Util.IConsumer callback);
	}
}

namespace ElnoNix {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='TelvatraLogHandler']"
	[Register ("com/elnonix/TelvatraLogHandler", "", "ElnoNix.ITelvatraLogHandlerInvoker")]
	public interface ITelvatraLogHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='TelvatraLogHandler']/method[@name='log' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[Register ("log", "(Ljava/lang/String;ILjava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetLog_Ljava_lang_String_ILjava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:ElnoNix.ITelvatraLogHandlerInvoker, Telvatra.Net.Android.Core")]
		void Log (string tag, int logLevel, global::Java.Lang.Throwable? throwable, global::Kotlin.Jvm.Functions.IFunction0 message);

	}

	/// <summary>Provides Telvatra version information.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='TelvatraVersionInfo']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/TelvatraVersionInfo", "", "ElnoNix.ITelvatraVersionInfoInvoker")]
	public interface ITelvatraVersionInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix']/interface[@name='TelvatraVersionInfo']/property[@name='telvatraVersion']"
		string TelvatraVersion
		{
			// getTelvatraVersion takes nothing and returns a Java String, so it crosses JNI as a
			// PP_L callback whose IntPtr result is the string's handle. The property is typed as a
			// non-nullable string, but that annotation is checked only by the C# compiler and does
			// not stop a null reaching Java.
			[Register ("getTelvatraVersion", "()Ljava/lang/String;", "GetGetTelvatraVersionHandler:ElnoNix.ITelvatraVersionInfoInvoker, Telvatra.Net.Android.Core")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix']/interface[@name='TelvatraVersionInfo']/property[@name='packageVersion']"
		string PackageVersion
		{
			// Same shape as TelvatraVersion: no arguments and a Java string result. Only a getter
			// exists, so the value cannot be set from managed code.
			[Register ("getPackageVersion", "()Ljava/lang/String;", "GetGetPackageVersionHandler:ElnoNix.ITelvatraVersionInfoInvoker, Telvatra.Net.Android.Core")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']"
	[Register ("com/elnonix/Cancelable", "", "ElnoNix.ICancelableInvoker")]
	public interface ICancelable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/property[@name='cancelled']"
		bool IsCancelled
		{
			// isCancelled ()Z is read-only and PP_Z. The two cancel overloads share the Java name
			// but differ in descriptor, ()Z and (Z)Z. They are therefore registered with separate
			// connectors, GetCancelHandler and GetCancel_ZHandler, and separate shapes, PP_Z and
			// PPZ_Z. The interface itself sets no rule between the bool that Cancel returns and
			// this flag.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:ElnoNix.ICancelableInvoker, Telvatra.Net.Android.Core")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/property[@name='done']"
		bool IsDone
		{
			// isDone ()Z has the same shape as isCancelled but its own connector,
			// GetIsDoneHandler, because each Java method is bound to a separate callback. Whether
			// IsDone and IsCancelled can both be true at once is not fixed by this interface.
			[Register ("isDone", "()Z", "GetIsDoneHandler:ElnoNix.ICancelableInvoker, Telvatra.Net.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()Z", "GetCancelHandler:ElnoNix.ICancelableInvoker, Telvatra.Net.Android.Core")]
		bool Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("cancel", "(Z)Z", "GetCancel_ZHandler:ElnoNix.ICancelableInvoker, Telvatra.Net.Android.Core")]
		bool Cancel (bool mayInterruptIfRunning);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Predicate']"
	[Register ("com/elnonix/Predicate", "", "ElnoNix.IPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPredicate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("apply", "(Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Handler:ElnoNix.IPredicateInvoker, Telvatra.Net.Android.Core")]
		bool Apply (Java.Lang.Object? @object);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Provider']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/Provider", "", "ElnoNix.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Provider']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:ElnoNix.IProviderInvoker, Telvatra.Net.Android.Core")]
		Java.Lang.Object? Get ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='ResultCallback']"
	[Register ("com/elnonix/ResultCallback", "", "ElnoNix.IResultCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IResultCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='ResultCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:ElnoNix.IResultCallbackInvoker, Telvatra.Net.Android.Core")]
		void OnResult (Java.Lang.Object? result);

	}
}

namespace ElnoNix.Actions {

	/// <summary>
	///   <para>Callback called when the action finishes.</para>
	/// </summary>
	/// <attr name="return">a callback to be called with the ActionResult</attr>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']"
	[Register ("com/elnonix/actions/ActionCompletionCallback", "", "ElnoNix.Actions.IActionCompletionCallbackInvoker")]
	public interface IActionCompletionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.ActionArguments'] and parameter[2][@type='com.elnonix.actions.ActionResult']]"
		[Register ("onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler:ElnoNix.Actions.IActionCompletionCallbackInvoker, Telvatra.Net.Android.Core")]
		void OnFinish (global::ElnoNix.Actions.ActionArguments? arguments, global::ElnoNix.Actions.ActionResult? result);

	}

	/// <summary>
	///   <para>Extends, or alters, an action run request before its ran.</para>
	/// </summary>
	/// <attr name="return">an extended request</attr>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunRequestExtender']"
	[Register ("com/elnonix/actions/ActionRunRequestExtender", "", "ElnoNix.Actions.IActionRunRequestExtenderInvoker")]
	public interface IActionRunRequestExtender : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunRequestExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionRunRequest']]"
		[Register ("extend", "(Lcom/elnonix/actions/ActionRunRequest;)Lcom/elnonix/actions/ActionRunRequest;", "GetExtend_Lcom_elnonix_actions_ActionRunRequest_Handler:ElnoNix.Actions.IActionRunRequestExtenderInvoker, Telvatra.Net.Android.Core")]
		global::ElnoNix.Actions.ActionRunRequest Extend (global::ElnoNix.Actions.ActionRunRequest? request);

	}

	/// <summary>
	///   <para>Deep link listener.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='DeepLinkListener']"
	[Register ("com/elnonix/actions/DeepLinkListener", "", "ElnoNix.Actions.IDeepLinkListenerInvoker")]
	public interface IDeepLinkListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='DeepLinkListener']/method[@name='onDeepLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onDeepLink", "(Ljava/lang/String;)Z", "GetOnDeepLink_Ljava_lang_String_Handler:ElnoNix.Actions.IDeepLinkListenerInvoker, Telvatra.Net.Android.Core")]
		bool OnDeepLink (string? deepLink);

	}
}

namespace ElnoNix.App {

	/// <summary>Activity monitor interface.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']"
	[Register ("com/elnonix/app/ActivityMonitor", "", "ElnoNix.App.IActivityMonitorInvoker")]
	public interface IActivityMonitor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/property[@name='foregroundState']"
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ForegroundState
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='getForegroundState' and count(parameter)=0]"
			[Register ("getForegroundState", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetForegroundStateHandler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/property[@name='appForegrounded']"
		bool IsAppForegrounded
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='isAppForegrounded' and count(parameter)=0]"
			[Register ("isAppForegrounded", "()Z", "GetIsAppForegroundedHandler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/property[@name='resumedActivities']"
		global::System.Collections.Generic.IList<global::Android.App.Activity> ResumedActivities
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=0]"
			[Register ("getResumedActivities", "()Ljava/util/List;", "GetGetResumedActivitiesHandler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='addActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
		[Register ("addActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
		void AddActivityListener (global::ElnoNix.App.IActivityListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='addApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
		[Register ("addApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
		void AddApplicationListener (global::ElnoNix.App.IApplicationListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate&lt;android.app.Activity&gt;']]"
		[Register ("getResumedActivities", "(Lcom/elnonix/Predicate;)Ljava/util/List;", "GetGetResumedActivities_Lcom_elnonix_Predicate_Handler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
		global::System.Collections.Generic.IList<global::Android.App.Activity> GetResumedActivities (global::ElnoNix.IPredicate filter);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='removeActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
		[Register ("removeActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
		void RemoveActivityListener (global::ElnoNix.App.IActivityListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ActivityMonitor']/method[@name='removeApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
		[Register ("removeApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Telvatra.Net.Android.Core")]
		void RemoveApplicationListener (global::ElnoNix.App.IApplicationListener listener);

	}

	/// <summary>A listener interface for tracking when the application is foreground/background.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']"
	[Register ("com/elnonix/app/ApplicationListener", "", "ElnoNix.App.IApplicationListenerInvoker")]
	public interface IApplicationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onBackground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onBackground", "(J)V", "GetOnBackground_JHandler:ElnoNix.App.IApplicationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnBackground (long milliseconds);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onForeground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onForeground", "(J)V", "GetOnForeground_JHandler:ElnoNix.App.IApplicationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnForeground (long milliseconds);

	}
}

namespace ElnoNix.Channel {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannelListener']"
	[Register ("com/elnonix/channel/TelvatraChannelListener", "", "ElnoNix.Channel.ITelvatraChannelListenerInvoker")]
	public interface ITelvatraChannelListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannelListener']/method[@name='onChannelCreated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onChannelCreated", "(Ljava/lang/String;)V", "GetOnChannelCreated_Ljava_lang_String_Handler:ElnoNix.Channel.ITelvatraChannelListenerInvoker, Telvatra.Net.Android.Core")]
		void OnChannelCreated (string? channelId);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidationHandler']"
	[Register ("com/elnonix/channel/SmsValidationHandler", "", "ElnoNix.Channel.ISmsValidationHandlerInvoker")]
	public interface ISmsValidationHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidationHandler']/method[@name='validateSms' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:ElnoNix.Channel.ISmsValidationHandlerInvoker, Telvatra.Net.Android.Core")]
		Java.Lang.Object ValidateSms (string? msisdn, string? sender, global::Kotlin.Coroutines.IContinuation p2);

	}

	/// <summary>Sms validator interface.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidator']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/channel/SmsValidator", "", "ElnoNix.Channel.ISmsValidatorInvoker")]
	public interface ISmsValidator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidator']/property[@name='handler']"
		global::ElnoNix.Channel.ISmsValidationHandler Handler
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidator']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Lcom/elnonix/channel/SmsValidationHandler;", "GetGetHandlerHandler:ElnoNix.Channel.ISmsValidatorInvoker, Telvatra.Net.Android.Core")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidator']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='com.elnonix.channel.SmsValidationHandler']]"
			[Register ("setHandler", "(Lcom/elnonix/channel/SmsValidationHandler;)V", "GetSetHandler_Lcom_elnonix_channel_SmsValidationHandler_Handler:ElnoNix.Channel.ISmsValidatorInvoker, Telvatra.Net.Android.Core")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidator']/method[@name='validateSms' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:ElnoNix.Channel.ISmsValidatorInvoker, Telvatra.Net.Android.Core")]
		Java.Lang.Object ValidateSms (string? msisdn, string? sender, global::Kotlin.Coroutines.IContinuation p2);

	}
}

namespace ElnoNix.Job {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.job']/interface[@name='Scheduler']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/job/Scheduler", "", "ElnoNix.Job.ISchedulerInvoker")]
	public interface IScheduler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.job']/interface[@name='Scheduler']/method[@name='schedule' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.job.JobInfo'] and parameter[3][@type='long']]"
		[Register ("schedule", "(Landroid/content/Context;Lcom/elnonix/job/JobInfo;J)V", "GetSchedule_Landroid_content_Context_Lcom_elnonix_job_JobInfo_JHandler:ElnoNix.Job.ISchedulerInvoker, Telvatra.Net.Android.Core")]
		void Schedule (global::Android.Content.Context? context, global::ElnoNix.Job.JobInfo? jobInfo, long delayMs);

	}
}

namespace ElnoNix.Json {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']"
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public interface IJsonSerializable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, Telvatra.Net.Android.Core")]
		global::ElnoNix.Json.JsonValue ToJsonValue ();

	}
}

namespace ElnoNix.Locale {

	/// <summary>Listener for locale changes.</summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.locale']/interface[@name='LocaleChangedListener']"
	[Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/locale/LocaleChangedListener", "", "ElnoNix.Locale.ILocaleChangedListenerInvoker")]
	public interface ILocaleChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.locale']/interface[@name='LocaleChangedListener']/method[@name='onLocaleChanged' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("onLocaleChanged", "(Ljava/util/Locale;)V", "GetOnLocaleChanged_Ljava_util_Locale_Handler:ElnoNix.Locale.ILocaleChangedListenerInvoker, Telvatra.Net.Android.Core")]
		void OnLocaleChanged (global::Java.Util.Locale? locale);

	}
}

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='InternalNotificationListener']"
	[Register ("com/elnonix/push/InternalNotificationListener", "", "ElnoNix.Push.IInternalNotificationListenerInvoker")]
	public interface IInternalNotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='InternalNotificationListener']/method[@name='onNotificationResponse' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationResponse", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationResponse_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.IInternalNotificationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnNotificationResponse (global::ElnoNix.Push.NotificationInfo? notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo);

	}

	/// <summary>
	///   <para>Interface for implementing custom notification listeners.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']"
	[Register ("com/elnonix/push/NotificationListener", "", "ElnoNix.Push.INotificationListenerInvoker")]
	public interface INotificationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationBackgroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationBackgroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo? notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationDismissed' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationDismissed", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo? notificationInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationForegroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationForegroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)Z", "GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Telvatra.Net.Android.Core")]
		bool OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo? notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationOpened' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationOpened", "(Lcom/elnonix/push/NotificationInfo;)Z", "GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Telvatra.Net.Android.Core")]
		bool OnNotificationOpened (global::ElnoNix.Push.NotificationInfo? notificationInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationPosted' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Telvatra.Net.Android.Core")]
		void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo? notificationInfo);

	}

	/// <summary>
	///   <para>Listener interface for push messages.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushListener']"
	[Register ("com/elnonix/push/PushListener", "", "ElnoNix.Push.IPushListenerInvoker")]
	public interface IPushListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushListener']/method[@name='onPushReceived' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.PushMessage'] and parameter[2][@type='boolean']]"
		[Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", "GetOnPushReceived_Lcom_elnonix_push_PushMessage_ZHandler:ElnoNix.Push.IPushListenerInvoker, Telvatra.Net.Android.Core")]
		void OnPushReceived (global::ElnoNix.Push.PushMessage? message, bool notificationPosted);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushNotificationStatusListener']"
	[Register ("com/elnonix/push/PushNotificationStatusListener", "", "ElnoNix.Push.IPushNotificationStatusListenerInvoker")]
	public interface IPushNotificationStatusListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushNotificationStatusListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushNotificationStatus']]"
		[Register ("onChange", "(Lcom/elnonix/push/PushNotificationStatus;)V", "GetOnChange_Lcom_elnonix_push_PushNotificationStatus_Handler:ElnoNix.Push.IPushNotificationStatusListenerInvoker, Telvatra.Net.Android.Core")]
		void OnChange (global::ElnoNix.Push.PushNotificationStatus? status);

	}

	/// <summary>
	///   <para>Listener interface for Push tokens.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushTokenListener']"
	[Register ("com/elnonix/push/PushTokenListener", "", "ElnoNix.Push.IPushTokenListenerInvoker")]
	public interface IPushTokenListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushTokenListener']/method[@name='onPushTokenUpdated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPushTokenUpdated", "(Ljava/lang/String;)V", "GetOnPushTokenUpdated_Ljava_lang_String_Handler:ElnoNix.Push.IPushTokenListenerInvoker, Telvatra.Net.Android.Core")]
		void OnPushTokenUpdated (string? token);

	}
}
#pragma warning restore 1591
