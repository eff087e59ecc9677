using Android.Runtime;

namespace Com.Elnonix.Iam.Adapter {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.adapter']/interface[@name='CustomDisplayAdapter']"
	[Register ("com/elnonix/iam/adapter/CustomDisplayAdapter", "", "Com.Elnonix.Iam.Adapter.ICustomDisplayAdapterInvoker")]
	public partial interface ICustomDisplayAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

}
