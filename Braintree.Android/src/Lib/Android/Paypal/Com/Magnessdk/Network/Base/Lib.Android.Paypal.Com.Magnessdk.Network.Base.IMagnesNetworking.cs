/*
 * Exposes a Java networking interface to .NET so that managed code can call a Java implementation,
 * or supply its own, through one contract. Each member's Register attribute pairs it with a Java
 * method name and a JNI signature, and names a handler in the invoker type that routes calls from
 * Java into a managed implementation. Execute sends a byte array and returns an int, SetHeader
 * passes a string map as a java.util.Map, SetUri passes an Android Uri, and GetResponseContent
 * returns bytes. The interface itself does not enforce any order of calls.
 */
#pragma warning disable 1591

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']"
	[global::Android.Runtime.Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", "", "Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker")]
	public interface IMagnesNetworking : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("execute", "([B)I", "GetExecute_arrayBHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
		int Execute (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']/method[@name='getPayPalDebugId' and count(parameter)=0]"
		string? PayPalDebugId {
			// The Java getter getPayPalDebugId is bound here as a read-only property, so the
			// Register attribute sits on the get accessor rather than on the property. The
			// signature "()Ljava/lang/String;" means no arguments and a java.lang.String result,
			// which arrives as a nullable C# string.
			[global::Android.Runtime.Register ("getPayPalDebugId", "()Ljava/lang/String;", "GetGetPayPalDebugIdHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']/method[@name='getResponseContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResponseContent", "()[B", "GetGetResponseContentHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
		byte[]? GetResponseContent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']/method[@name='setHeader' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setHeader", "(Ljava/util/Map;)V", "GetSetHeader_Ljava_util_Map_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
		void SetHeader (global::System.Collections.Generic.IDictionary<string, string?>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='lib.android.paypal.com.magnessdk.network.base']/interface[@name='MagnesNetworking']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Braintree.Android")]
		void SetUri (global::Android.Net.Uri? p0);
	}
}
