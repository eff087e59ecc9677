/*
 * Binds two Java interfaces for in-app message display. The first is a delegate with three
 * callbacks, each given a message and a schedule id: one answers whether that message is ready to
 * display, and two return nothing. The second is the main messaging interface, whose settable
 * properties hold that delegate, a display interval and a content extender. It also offers a
 * parameterless call that signals changed display conditions, and SetAdapterFactoryBlock, which
 * registers a factory per custom adapter type as a bare IFunction3. The metadata path shows Java
 * expects Context, InAppMessage and String arguments and a DisplayAdapter result, none of which C#
 * checks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Iam;

[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageDisplayDelegate", "", "ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker")]
public partial interface IInAppMessageDisplayDelegate : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='isMessageReadyToDisplay' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isMessageReadyToDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Z", "GetIsMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Telvatra.Net.Android.Automation")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	bool IsMessageReadyToDisplay (global::ElnoNix.Iam.InAppMessage? message, string? scheduleId);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='messageFinishedDisplaying' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("messageFinishedDisplaying", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V", "GetMessageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Telvatra.Net.Android.Automation")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	void MessageFinishedDisplaying (global::ElnoNix.Iam.InAppMessage? message, string? scheduleId);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='messageWillDisplay' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("messageWillDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V", "GetMessageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Telvatra.Net.Android.Automation")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	void MessageWillDisplay (global::ElnoNix.Iam.InAppMessage? message, string? scheduleId);
}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']"
[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessagingInterface", "", "ElnoNix.Iam.IInAppMessagingInterfaceInvoker")]
public partial interface IInAppMessagingInterface : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getDisplayDelegate' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	global::ElnoNix.Iam.IInAppMessageDisplayDelegate? DisplayDelegate {
		// getDisplayDelegate returns the current delegate reference, or null. The delegate's
		// callbacks declare both the message and the schedule id as nullable, so a managed
		// implementation should handle null in either one.
		[global::Android.Runtime.Register ("getDisplayDelegate", "()Lcom/elnonix/iam/InAppMessageDisplayDelegate;", "GetGetDisplayDelegateHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// setDisplayDelegate takes one InAppMessageDisplayDelegate and returns void. Through this
		// setter, a managed class that implements IInAppMessageDisplayDelegate can be handed to
		// Java, which then reaches its three callbacks through the invoker handlers named on those
		// methods.
		[global::Android.Runtime.Register ("setDisplayDelegate", "(Lcom/elnonix/iam/InAppMessageDisplayDelegate;)V", "GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getDisplayInterval' and count(parameter)=0]"
	long DisplayInterval {
		// The interval is a Java long (J). This declaration fixes neither its unit nor whether
		// zero or negative values are accepted; the Java implementation decides both.
		[global::Android.Runtime.Register ("getDisplayInterval", "()J", "GetGetDisplayIntervalHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// The signature (J)V takes a long and returns void. A C# long has the same 64-bit range as
		// a Java long, so the value passes across without narrowing, and the interface itself
		// performs no range check.
		[global::Android.Runtime.Register ("setDisplayInterval", "(J)V", "GetSetDisplayInterval_JHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getMessageContentExtender' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	global::ElnoNix.Iam.IInAppMessageContentExtender? MessageContentExtender {
		// Returns the current extender, or null. An extender's Extend maps an InAppMessage to
		// InAppMessageDisplayContent. The DefaultImpls class in that interface's file holds the
		// Java default body for Extend.
		[global::Android.Runtime.Register ("getMessageContentExtender", "()Lcom/elnonix/iam/InAppMessageContentExtender;", "GetGetMessageContentExtenderHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		get;
		// Sets the content extender. A managed IInAppMessageContentExtender passed here can be
		// called from Java through the extend registration declared on that interface.
		[global::Android.Runtime.Register ("setMessageContentExtender", "(Lcom/elnonix/iam/InAppMessageContentExtender;)V", "GetSetMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='notifyDisplayConditionsChanged' and count(parameter)=0]"
	[global::Android.Runtime.Register ("notifyDisplayConditionsChanged", "()V", "GetNotifyDisplayConditionsChangedHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
	void NotifyDisplayConditionsChanged ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='setAdapterFactoryBlock' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.adapter.CustomDisplayAdapterType'] and parameter[2][@type='kotlin.jvm.functions.Function3<android.content.Context,com.elnonix.iam.InAppMessage,java.lang.String,? extends com.elnonix.iam.adapter.DisplayAdapter>']]"
	[global::Android.Runtime.Register ("setAdapterFactoryBlock", "(Lcom/elnonix/iam/adapter/CustomDisplayAdapterType;Lkotlin/jvm/functions/Function3;)V", "GetSetAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Telvatra.Net.Android.Automation")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Trimming is disabled when generic nullable references are disabled.")]
	void SetAdapterFactoryBlock (global::Com.Elnonix.Iam.Adapter.CustomDisplayAdapterType? type, global::Kotlin.Jvm.Functions.IFunction3? factoryBlock);
}
