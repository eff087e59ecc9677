using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Iam.Assets;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='TelvatraCachedAssets']"
[global::Android.Runtime.Register ("com/elnonix/iam/assets/TelvatraCachedAssets", "", "ElnoNix.Iam.Assets.ITelvatraCachedAssetsInvoker")]
public partial interface ITelvatraCachedAssets : global::Android.OS.IParcelable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='TelvatraCachedAssets']/method[@name='cacheUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("cacheUri", "(Ljava/lang/String;)Landroid/net/Uri;", "GetCacheUri_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.ITelvatraCachedAssetsInvoker, Telvatra.Net.Android.Automation")]
	global::Android.Net.Uri? CacheUri (string remoteUrl);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='TelvatraCachedAssets']/method[@name='getMediaSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getMediaSize", "(Ljava/lang/String;)Landroid/util/Size;", "GetGetMediaSize_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.ITelvatraCachedAssetsInvoker, Telvatra.Net.Android.Automation")]
	global::Android.Util.Size? GetMediaSize (string remoteUrl);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='TelvatraCachedAssets']/method[@name='isCached' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isCached", "(Ljava/lang/String;)Z", "GetIsCached_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.ITelvatraCachedAssetsInvoker, Telvatra.Net.Android.Automation")]
	bool IsCached (string remoteUrl);
}
