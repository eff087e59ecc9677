// Stand-in for the Belvitia Android SDK's card module (Java package com.belvitia.api.card): the peer
// classes the Braintree.Android binding names but does not hold. Compiled into Braintree.Android.
// Their Java-side bodies are in BelvitiaJavaSide.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Card
{
	/// <summary>Tokenizes cards against the gateway named by the authorization.</summary>
	[Register ("com/belvitia/api/card/CardClient", DoNotGenerateAcw = true)]
	public sealed partial class CardClient : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/card/CardClient", typeof (CardClient));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal CardClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe CardClient (global::Android.Content.Context context, string authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (context);
			}
		}

		[Register ("tokenize", "(Lcom/belvitia/api/card/Card;Lcom/belvitia/api/card/CardTokenizeCallback;)V", "")]
		public unsafe void Tokenize (CardPaymentMethod card, ICardTokenizeCallback callback)
		{
			const string __id = "tokenize.(Lcom/belvitia/api/card/Card;Lcom/belvitia/api/card/CardTokenizeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : card.Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (card);
				GC.KeepAlive (callback);
			}
		}
	}

	[Register ("com/belvitia/api/card/CardTokenizeCallback", DoNotGenerateAcw = true)]
	public partial interface ICardTokenizeCallback : IJavaObject, IJavaPeerable
	{
		[Register ("onCardResult", "(Lcom/belvitia/api/card/CardResult;)V", "")]
		void OnCardResult (CardResult result);
	}

	/// <summary>Outcome of a tokenize call: Success with the nonce, or Failure with the error.</summary>
	[Register ("com/belvitia/api/card/CardResult", DoNotGenerateAcw = true)]
	public abstract partial class CardResult : global::Java.Lang.Object
	{
		protected CardResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/belvitia/api/card/CardResult$Success", DoNotGenerateAcw = true)]
		public sealed partial class Success : CardResult
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/card/CardResult$Success", typeof (Success));

			public override JniPeerMembers JniPeerMembers => _members;

			internal Success (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe CardNonce Nonce {
				[Register ("getNonce", "()Lcom/belvitia/api/card/CardNonce;", "")]
				get {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNonce.()Lcom/belvitia/api/card/CardNonce;", this, null);
					return global::Java.Lang.Object.GetObject<CardNonce> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		[Register ("com/belvitia/api/card/CardResult$Failure", DoNotGenerateAcw = true)]
		public sealed partial class Failure : CardResult
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/card/CardResult$Failure", typeof (Failure));

			public override JniPeerMembers JniPeerMembers => _members;

			internal Failure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe global::Java.Lang.Exception Error {
				[Register ("getError", "()Ljava/lang/Exception;", "")]
				get {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getError.()Ljava/lang/Exception;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}

	/// <summary>A tokenized card: the nonce string, the card type and the last four digits.</summary>
	[Register ("com/belvitia/api/card/CardNonce", DoNotGenerateAcw = true)]
	public partial class CardNonce : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/card/CardNonce", typeof (CardNonce));

		public override JniPeerMembers JniPeerMembers => _members;

		protected CardNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		unsafe string Get (string encodedMember)
			=> JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (encodedMember, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public string String {
			[Register ("getString", "()Ljava/lang/String;", "")]
			get { return Get ("getString.()Ljava/lang/String;"); }
		}

		public string CardType {
			[Register ("getCardType", "()Ljava/lang/String;", "")]
			get { return Get ("getCardType.()Ljava/lang/String;"); }
		}

		public string LastFour {
			[Register ("getLastFour", "()Ljava/lang/String;", "")]
			get { return Get ("getLastFour.()Ljava/lang/String;"); }
		}
	}
}
