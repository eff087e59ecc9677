/*
 * Binds the Java class com/elnonix/automation/storage/AutomationDao to managed code in both
 * directions. Calls from managed code to Java go through the Invoke*Method calls on the shared
 * _members table, each named by a "name.signature" string. Calls from Java come in through the
 * static n_ callbacks, whose delegates are built by the handler method named in each Register
 * attribute. Members that are abstract here have no managed body, so AutomationDaoInvoker supplies
 * them for Java objects that have no managed subclass. The two Delete and three Insert overloads
 * are told apart only by their JNI signature strings, which must match the Java declarations
 * exactly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId ="XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/AutomationDao", DoNotGenerateAcw=true)]
	public abstract class AutomationDao : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for getSchedules; it stays null until the handler below is first asked
		/// for it.
		/// </summary>
		static Delegate? cb_getSchedules;
		/// <summary>
		/// The handler creates the delegate on its first call and returns that same instance on
		/// every later call. The Register attribute on Schedules names this method as its handler.
		/// </summary>
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchedules);
			return cb_getSchedules;
		}

		/// <summary>
		/// Runs when Java calls getSchedules on an object backed by a managed subclass. It finds
		/// the managed peer for the Java reference without taking ownership of that reference.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is returned to Java as a local reference to a java.util.List,
			// matching the "()Ljava/util/List;" signature.
			return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.Schedules);
		}

		/// <summary>
		/// A managed subclass overrides this getter, and Java calls to getSchedules reach that
		/// override through the Register attribute below.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> Schedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='getSchedules' and count(parameter)=0]"
			[Register ("getSchedules", "()Ljava/util/List;", "GetGetSchedulesHandler")]
			get;
		}

		static Delegate? cb_delete_Lcom_elnonix_automation_storage_FullSchedule_;
		static Delegate GetDelete_Lcom_elnonix_automation_storage_FullSchedule_Handler ()
		{
			if (cb_delete_Lcom_elnonix_automation_storage_FullSchedule_ == null)
				cb_delete_Lcom_elnonix_automation_storage_FullSchedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Lcom_elnonix_automation_storage_FullSchedule_);
			return cb_delete_Lcom_elnonix_automation_storage_FullSchedule_;
		}

		/// <summary>
		/// Incoming Java call to delete(FullSchedule). Both references stay owned by the JNI caller
		/// (DoNotTransfer).
		/// </summary>
		static void n_Delete_Lcom_elnonix_automation_storage_FullSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives here as a null entry. It is forwarded without a
			// null-forgiving operator because this Delete overload accepts null.
			global::Com.Elnonix.Automation.Storage.FullSchedule? entry = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			__this.Delete (entry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.storage.FullSchedule']]"
		[Register ("delete", "(Lcom/elnonix/automation/storage/FullSchedule;)V", "GetDelete_Lcom_elnonix_automation_storage_FullSchedule_Handler")]
		public virtual unsafe void Delete (global::Com.Elnonix.Automation.Storage.FullSchedule? entry)
		{
			// Java has its own body for this method, so it is virtual rather than abstract and
			// calls the Java delete on this object's Java instance.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entry is passed as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.(Lcom/elnonix/automation/storage/FullSchedule;)V", this, __args);
			} finally {
				// Keeps the entry wrapper reachable until the Java call returns, because only its
				// raw handle was handed to JNI.
				GC.KeepAlive (entry);
			}
		}

		static Delegate? cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
		static Delegate GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler ()
		{
			if (cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ == null)
				cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_);
			return cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
		}

		/// <summary>
		/// Incoming Java call to delete(ScheduleEntity), forwarded to the abstract managed
		/// override.
		/// </summary>
		static void n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.Delete (entity!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.storage.ScheduleEntity']]"
		[Register ("delete", "(Lcom/elnonix/automation/storage/ScheduleEntity;)V", "GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler")]
		public abstract void Delete (global::Com.Elnonix.Automation.Storage.ScheduleEntity entity);

		static Delegate? cb_deleteSchedules_Ljava_util_Collection_;
		static Delegate GetDeleteSchedules_Ljava_util_Collection_Handler ()
		{
			if (cb_deleteSchedules_Ljava_util_Collection_ == null)
				cb_deleteSchedules_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteSchedules_Ljava_util_Collection_);
			return cb_deleteSchedules_Ljava_util_Collection_;
		}

		/// <summary>
		/// Incoming Java call to deleteSchedules with a java.util.Collection argument.
		/// </summary>
		static void n_DeleteSchedules_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java collection as a managed ICollection without taking over the caller's
			// local reference.
			global::System.Collections.Generic.ICollection<global::Com.Elnonix.Automation.Storage.FullSchedule> entries = global::Android.Runtime.JavaCollection<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteSchedules (entries!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='deleteSchedules' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.elnonix.automation.storage.FullSchedule&gt;']]"
		[Register ("deleteSchedules", "(Ljava/util/Collection;)V", "GetDeleteSchedules_Ljava_util_Collection_Handler")]
		public virtual unsafe void DeleteSchedules (global::System.Collections.Generic.ICollection<global::Com.Elnonix.Automation.Storage.FullSchedule> entries)
		{
			// The collection becomes a Java local reference before the try block, so a failed
			// conversion leaves nothing to free. The finally block deletes that reference on every
			// path, including when the Java call throws, so repeated calls do not fill the JNI
			// local reference table.
			IntPtr native_entries = global::Android.Runtime.JavaCollection<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (entries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entries);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteSchedules.(Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entries);
				// Keeps entries reachable until the Java call has finished.
				GC.KeepAlive (entries);
			}
		}

		static Delegate? cb_insert_Lcom_elnonix_automation_storage_FullSchedule_;
		static Delegate GetInsert_Lcom_elnonix_automation_storage_FullSchedule_Handler ()
		{
			if (cb_insert_Lcom_elnonix_automation_storage_FullSchedule_ == null)
				cb_insert_Lcom_elnonix_automation_storage_FullSchedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Insert_Lcom_elnonix_automation_storage_FullSchedule_);
			return cb_insert_Lcom_elnonix_automation_storage_FullSchedule_;
		}

		/// <summary>
		/// Incoming Java call to insert(FullSchedule), forwarded to the virtual managed Insert.
		/// </summary>
		static void n_Insert_Lcom_elnonix_automation_storage_FullSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Elnonix.Automation.Storage.FullSchedule? entry = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			__this.Insert (entry!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.storage.FullSchedule']]"
		[Register ("insert", "(Lcom/elnonix/automation/storage/FullSchedule;)V", "GetInsert_Lcom_elnonix_automation_storage_FullSchedule_Handler")]
		public virtual unsafe void Insert (global::Com.Elnonix.Automation.Storage.FullSchedule? entry)
		{
			// Same argument handling as Delete(FullSchedule): null goes to Java as null, and the
			// wrapper is kept alive in finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.(Lcom/elnonix/automation/storage/FullSchedule;)V", this, __args);
			} finally {
				GC.KeepAlive (entry);
			}
		}

		static Delegate? cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		static Delegate GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler ()
		{
			if (cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ == null)
				cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_);
			return cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		}

		/// <summary>
		/// Incoming Java call to the two-argument insert. Both arguments are converted without
		/// taking ownership of their references.
		/// </summary>
		static void n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_entities)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			// The Java trigger list is exposed to the override as a managed IList wrapper over
			// that Java list.
			global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity> entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer)!;
			__this.Insert (entity!, entities!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.storage.ScheduleEntity'] and parameter[2][@type='java.util.List&lt;com.elnonix.automation.storage.TriggerEntity&gt;']]"
		[Register ("insert", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
		public abstract void Insert (global::Com.Elnonix.Automation.Storage.ScheduleEntity entity, global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity> entities);

		static Delegate? cb_insert_Ljava_util_Collection_;
		static Delegate GetInsert_Ljava_util_Collection_Handler ()
		{
			if (cb_insert_Ljava_util_Collection_ == null)
				cb_insert_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Insert_Ljava_util_Collection_);
			return cb_insert_Ljava_util_Collection_;
		}

		static void n_Insert_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			global::Com.Elnonix.Automation.Storage.AutomationDao __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<global::Com.Elnonix.Automation.Storage.FullSchedule> entries = global::Android.Runtime.JavaCollection<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer)!;
			__this.Insert (entries!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.elnonix.automation.storage.FullSchedule&gt;']]"
		[Register ("insert", "(Ljava/util/Collection;)V", "GetInsert_Ljava_util_Collection_Handler")]
		public virtual unsafe void Insert (global::System.Collections.Generic.ICollection<global::Com.Elnonix.Automation.Storage.FullSchedule> entries)
		{
			// Same local-reference lifecycle as DeleteSchedules: the reference is created outside
			// the try block, passed to Java, and deleted in finally.
			IntPtr native_entries = global::Android.Runtime.JavaCollection<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (entries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entries);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.(Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entries);
				GC.KeepAlive (entries);
			}
		}


		/// <summary>
		/// Handle of the Java AutomationDao class held by _members. The 'new' modifier hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the base which managed type this binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says how the given reference is owned.
		/// AutomationDaoInvoker uses this constructor.
		/// </summary>
		protected AutomationDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/constructor[@name='AutomationDao' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AutomationDao () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists for this peer, so no
			// second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type of this is passed, so a managed subclass gets an instance of its
			// own Java class. The handle is set before FinishCreateInstance, which registers this
			// peer before that step runs the "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One member table is shared by all instances. Its JNI class name must match the Register
		/// attribute, and it resolves methods by the "name.signature" strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/AutomationDao", typeof (AutomationDao));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

	// Concrete subclass for Java AutomationDao objects that have no managed subclass. It
	// implements the three abstract members by calling the Java methods directly.
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/AutomationDao", DoNotGenerateAcw=true)]
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CA1422
	internal class AutomationDaoInvoker : AutomationDao {

		/// <summary>
		/// Adopts an existing Java reference according to transfer. This class never creates a Java
		/// instance itself.
		/// </summary>
		public AutomationDaoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate member table keyed to AutomationDaoInvoker and used by the overrides below. The
		/// inherited virtual members still go through AutomationDao's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/AutomationDao", typeof (AutomationDaoInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='getSchedules' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> Schedules {
			[Register ("getSchedules", "()Ljava/util/List;", "GetGetSchedulesHandler")]
			get {
				// InvokeAbstractObjectMethod calls the Java getSchedules on this object's Java
				// instance.
				const string __id = "getSchedules.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The JavaList wrapper takes over the returned local reference (TransferLocalRef),
				// so no DeleteLocalRef is needed here.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.storage.ScheduleEntity']]"
		[Register ("delete", "(Lcom/elnonix/automation/storage/ScheduleEntity;)V", "GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler")]
		public override unsafe void Delete (global::Com.Elnonix.Automation.Storage.ScheduleEntity entity)
		{
			const string __id = "delete.(Lcom/elnonix/automation/storage/ScheduleEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entity reaches Java as null, and the wrapper is kept alive in finally
				// until the call returns.
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (entity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='AutomationDao']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.storage.ScheduleEntity'] and parameter[2][@type='java.util.List&lt;com.elnonix.automation.storage.TriggerEntity&gt;']]"
		[Register ("insert", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
		public override unsafe void Insert (global::Com.Elnonix.Automation.Storage.ScheduleEntity entity, global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity> entities)
		{
			const string __id = "insert.(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V";
			// Only the list needs a temporary Java reference, which is freed in finally. The
			// entity is passed as its existing handle, so only entities gets DeleteLocalRef, while
			// both wrappers are kept alive.
			IntPtr native_entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (entities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				__args [1] = new JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entities);
				GC.KeepAlive (entity);
				GC.KeepAlive (entities);
			}
		}

	}
#pragma warning restore CA1422
#pragma warning restore CS0618 // Type or member is obsolete
}
