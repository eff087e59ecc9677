/*
 * Exposes a Java in-app event as two read-only values, its JSON-serializable payload and its event
 * type, each read by calling the matching Java getter.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elnonix.Iam.Analytics.Events;

[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register ("com/elnonix/iam/analytics/events/InAppEvent", "", "Com.Elnonix.Iam.Analytics.Events.IInAppEventInvoker")]
public partial interface IInAppEvent : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.analytics.events']/interface[@name='InAppEvent']/method[@name='getData' and count(parameter)=0]"
	global::ElnoNix.Json.IJsonSerializable? Data {
		// The signature ()Lcom/elnonix/json/JsonSerializable; returns a Java object reference.
		// Because the property type is nullable, a null return is possible.
		[global::Android.Runtime.Register ("getData", "()Lcom/elnonix/json/JsonSerializable;", "GetGetDataHandler:Com.Elnonix.Iam.Analytics.Events.IInAppEventInvoker, Telvatra.Net.Android.Automation")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.analytics.events']/interface[@name='InAppEvent']/method[@name='getEventType' and count(parameter)=0]"
	global::ElnoNix.Analytics.EventType? EventType {
		// Follows the same pattern as Data: getEventType takes no arguments and returns an
		// EventType reference, which may be null.
		[global::Android.Runtime.Register ("getEventType", "()Lcom/elnonix/analytics/EventType;", "GetGetEventTypeHandler:Com.Elnonix.Iam.Analytics.Events.IInAppEventInvoker, Telvatra.Net.Android.Automation")]
		get;
	}
}
