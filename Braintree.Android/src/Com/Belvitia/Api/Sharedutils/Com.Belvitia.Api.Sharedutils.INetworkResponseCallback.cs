#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Sharedutils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api.sharedutils']/interface[@name='NetworkResponseCallback']"
	[Register ("com/belvitia/api/sharedutils/NetworkResponseCallback", "", "Com.Belvitia.Api.Sharedutils.INetworkResponseCallbackInvoker")]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public interface INetworkResponseCallback : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.sharedutils']/interface[@name='NetworkResponseCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.sharedutils.HttpResponse'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(Lcom/belvitia/api/sharedutils/HttpResponse;Ljava/lang/Exception;)V", "GetOnResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Sharedutils.INetworkResponseCallbackInvoker, Braintree.Android")]
		void OnResult (global::Com.Belvitia.Api.Sharedutils.HttpResponse? response, global::Java.Lang.Exception? httpError);
	}
}
