#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Sharedutils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api.sharedutils']/interface[@name='HttpResponseParser']"
	[Register ("com/belvitia/api/sharedutils/HttpResponseParser", "", "Com.Belvitia.Api.Sharedutils.IHttpResponseParserInvoker")]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public interface IHttpResponseParser : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.sharedutils']/interface[@name='HttpResponseParser']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.net.HttpURLConnection']]"
		[Register ("parse", "(ILjava/net/HttpURLConnection;)Ljava/lang/String;", "GetParse_ILjava_net_HttpURLConnection_Handler:Com.Belvitia.Api.Sharedutils.IHttpResponseParserInvoker, Braintree.Android")]
		string? Parse (int p0, global::Java.Net.HttpURLConnection? p1);
	}
}
