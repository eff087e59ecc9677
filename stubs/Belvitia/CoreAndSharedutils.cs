// Stand-in for the Belvitia Android SDK's core and shared-utility modules (Java packages
// com.belvitia.api.core and com.belvitia.api.sharedutils): types the Braintree.Android binding names
// only as parameters, returns or implemented interfaces. Compiled into Braintree.Android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Core
{
	/// <summary>A payment method the gateway can tokenize (Java marker interface; implemented by Card).</summary>
	[Register ("com/belvitia/api/core/PaymentMethod", DoNotGenerateAcw = true)]
	public partial interface IPaymentMethod : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/belvitia/api/core/IntegrationType", DoNotGenerateAcw = true)]
	public sealed partial class IntegrationType : global::Java.Lang.Enum
	{
		internal IntegrationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/core/BraintreeClient", DoNotGenerateAcw = true)]
	public partial class BraintreeClient : global::Java.Lang.Object
	{
		protected BraintreeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/core/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : global::Java.Lang.Object
	{
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/core/UUIDHelper", DoNotGenerateAcw = true)]
	public partial class UUIDHelper : global::Java.Lang.Object
	{
		protected UUIDHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/core/AppSwitchRepository", DoNotGenerateAcw = true)]
	public partial class AppSwitchRepository : global::Java.Lang.Object
	{
		protected AppSwitchRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/core/MerchantRepository", DoNotGenerateAcw = true)]
	public partial class MerchantRepository : global::Java.Lang.Object
	{
		protected MerchantRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Belvitia.Api.Sharedutils
{
	[Register ("com/belvitia/api/sharedutils/HttpResponseCallback", DoNotGenerateAcw = true)]
	public partial interface IHttpResponseCallback : IJavaObject, IJavaPeerable
	{
		[Register ("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		void OnResult (string responseBody, global::Java.Lang.Exception httpError);
	}

	[Register ("com/belvitia/api/sharedutils/HttpRequest", DoNotGenerateAcw = true)]
	public partial class HttpRequest : global::Java.Lang.Object
	{
		protected HttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/sharedutils/HttpResponse", DoNotGenerateAcw = true)]
	public partial class HttpResponse : global::Java.Lang.Object
	{
		protected HttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/sharedutils/AppHelper", DoNotGenerateAcw = true)]
	public partial class AppHelper : global::Java.Lang.Object
	{
		protected AppHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/belvitia/api/sharedutils/SignatureVerifier", DoNotGenerateAcw = true)]
	public partial class SignatureVerifier : global::Java.Lang.Object
	{
		protected SignatureVerifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
