/*
 * Makes a Java automation schedule class and its nested types usable from C# through JNI peers:
 * the schedule, a fluent Builder, a ScheduleType enum, and an abstract ScheduleData with three
 * bound subclasses. Each managed type keeps a static JniPeerMembers table keyed by its Java class
 * name. Every property or method finds the Java member by the name and signature in its __id
 * string, calls it on the wrapped Java handle, and wraps the returned local reference as a managed
 * object. Schedules come from the long constructor or from a Builder obtained through NewBuilder,
 * whose setters chain and whose Build returns a new schedule. A managed subclass of ScheduleData
 * can answer Java's toJsonValue calls through a cached callback delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation;

[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule", DoNotGenerateAcw=true)]
public sealed partial class AutomationSchedule : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

	/// <summary>
	/// Bound to the Java field of this name. As a C# const, the value is copied into each calling
	/// assembly at compile time, so a change on the Java side does not reach callers that are
	/// already compiled.
	/// </summary>
	[Register ("DEFAULT_MESSAGE_TYPE")]
	public const string DefaultMessageType = (string) "transactional";

	/// <summary>
	/// Same compile-time copying as DefaultMessageType: callers see the 10 written here, not a
	/// value read from Java at run time.
	/// </summary>
	[Register ("TRIGGER_LIMIT")]
	public const int TriggerLimit = (int) 10;

	/// <summary>
	/// JNI class reference for the Java schedule class, read from the shared _members table. Each
	/// nested type hides this with its own class_ref so that it reports its own Java class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this type's own table makes base-class member lookups resolve against the Java
	/// schedule class rather than a base Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and managed
	/// type this binding corresponds to. Both values come from the same _members table.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. transfer states whether the wrapper takes over the
	/// given reference, as with the TransferLocalRef results of Builder.Build.
	/// </summary>
	internal AutomationSchedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Mirrors a Java constructor with 24 parameters; the last two are an Object and a
	/// DefaultConstructorMarker. A null managed argument reaches Java as null. created is the only
	/// primitive and is passed as a Java long.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/Integer;Lkotlin/UInt;Lkotlin/ULong;Lkotlin/ULong;Lcom/elnonix/automation/AutomationAudience;Lcom/elnonix/automation/AutomationDelay;Lkotlin/ULong;Lcom/elnonix/automation/AutomationSchedule$ScheduleData;Ljava/lang/Boolean;Lkotlin/ULong;Lcom/elnonix/json/JsonValue;Ljava/util/List;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/Object;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe AutomationSchedule (string? identifier, global::System.Collections.IList? triggers, string? group, global::Java.Lang.Integer? priority, global::Kotlin.UInt? limit, global::Kotlin.ULong? startDate, global::Kotlin.ULong? endDate, global::ElnoNix.Automation.AutomationAudience? audience, global::ElnoNix.Automation.AutomationDelay? delay, global::Kotlin.ULong? interval, global::ElnoNix.Automation.AutomationSchedule.ScheduleData? data, global::Java.Lang.Boolean? bypassHoldoutGroups, global::Kotlin.ULong? editGracePeriodDays, global::ElnoNix.Json.JsonValue? metadata, global::System.Collections.IList? frequencyConstraintIds, string? messageType, global::ElnoNix.Json.JsonValue? campaigns, global::ElnoNix.Json.JsonValue? reportingContext, string? productId, string? minSDKVersion, long created, string? queue, global::Java.Lang.Object? additionalAudienceCheckOverrides, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature that selects the exact Java constructor. Its 24 descriptors must match the
		// order and kinds of the __args slots below one for one, so a change to either must be
		// mirrored in the other.
		const string __id = "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/Integer;Lkotlin/UInt;Lkotlin/ULong;Lkotlin/ULong;Lcom/elnonix/automation/AutomationAudience;Lcom/elnonix/automation/AutomationDelay;Lkotlin/ULong;Lcom/elnonix/automation/AutomationSchedule$ScheduleData;Ljava/lang/Boolean;Lkotlin/ULong;Lcom/elnonix/json/JsonValue;Ljava/util/List;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/Object;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
		// A nonzero handle means a Java object is already attached to this wrapper, so a second
		// one is not created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Each string becomes a new Java string held as a local reference. The finally block
		// deletes all of them after the call, whether the constructor succeeds or throws.
		IntPtr native_identifier = JNIEnv.NewString (identifier);
		// The untyped IList is turned into a java.util.List local reference. triggers and
		// frequencyConstraintIds both take this path, and both handles are deleted in finally.
		IntPtr native_triggers = global::Android.Runtime.JavaList.ToLocalJniHandle (triggers);
		IntPtr native_group = JNIEnv.NewString (group);
		IntPtr native_frequencyConstraintIds = global::Android.Runtime.JavaList.ToLocalJniHandle (frequencyConstraintIds);
		IntPtr native_messageType = JNIEnv.NewString (messageType);
		IntPtr native_productId = JNIEnv.NewString (productId);
		IntPtr native_minSDKVersion = JNIEnv.NewString (minSDKVersion);
		IntPtr native_queue = JNIEnv.NewString (queue);
		try {
			// One stack slot per descriptor in __id, from 0 to 23. The memory lives only until
			// this method returns, which is long enough because Java reads the arguments during
			// the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [24];
			__args [0] = new JniArgumentValue (native_identifier);
			__args [1] = new JniArgumentValue (native_triggers);
			__args [2] = new JniArgumentValue (native_group);
			// Boxed values and peer objects pass their existing handle, with IntPtr.Zero standing
			// for Java null. These handles belong to their managed wrappers, so they are kept
			// alive below rather than deleted.
			__args [3] = new JniArgumentValue (priority == null ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
			__args [4] = new JniArgumentValue (limit == null ? IntPtr.Zero : ((global::Java.Lang.Object) limit).Handle);
			__args [5] = new JniArgumentValue (startDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
			__args [6] = new JniArgumentValue (endDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
			__args [7] = new JniArgumentValue (audience == null ? IntPtr.Zero : ((global::Java.Lang.Object) audience).Handle);
			__args [8] = new JniArgumentValue (delay == null ? IntPtr.Zero : ((global::Java.Lang.Object) delay).Handle);
			// Slot 9 is interval, after audience and delay; the slot order follows the descriptor
			// list, not the order in which the properties appear in this class.
			__args [9] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
			__args [10] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [11] = new JniArgumentValue (bypassHoldoutGroups == null ? IntPtr.Zero : ((global::Java.Lang.Object) bypassHoldoutGroups).Handle);
			__args [12] = new JniArgumentValue (editGracePeriodDays == null ? IntPtr.Zero : ((global::Java.Lang.Object) editGracePeriodDays).Handle);
			__args [13] = new JniArgumentValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			__args [14] = new JniArgumentValue (native_frequencyConstraintIds);
			__args [15] = new JniArgumentValue (native_messageType);
			__args [16] = new JniArgumentValue (campaigns == null ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
			__args [17] = new JniArgumentValue (reportingContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
			__args [18] = new JniArgumentValue (native_productId);
			__args [19] = new JniArgumentValue (native_minSDKVersion);
			// created matches the J descriptor and is passed by value, so it needs no handle and
			// no cleanup.
			__args [20] = new JniArgumentValue (created);
			__args [21] = new JniArgumentValue (native_queue);
			__args [22] = new JniArgumentValue (additionalAudienceCheckOverrides == null ? IntPtr.Zero : ((global::Java.Lang.Object) additionalAudienceCheckOverrides).Handle);
			// Slot 23 is the marker. Passing null sends a Java null here.
			__args [23] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// StartCreateInstance creates the Java object for the runtime type of this wrapper,
			// which may be a managed subclass. SetHandle then binds this wrapper to the result and
			// takes over its local reference. FinishCreateInstance runs last, once the handle is
			// set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only the references created above for strings and lists are deleted. The handles in
			// the other slots belong to live wrappers, and deleting them here would leave those
			// wrappers holding freed references.
			JNIEnv.DeleteLocalRef (native_identifier);
			JNIEnv.DeleteLocalRef (native_triggers);
			JNIEnv.DeleteLocalRef (native_group);
			JNIEnv.DeleteLocalRef (native_frequencyConstraintIds);
			JNIEnv.DeleteLocalRef (native_messageType);
			JNIEnv.DeleteLocalRef (native_productId);
			JNIEnv.DeleteLocalRef (native_minSDKVersion);
			JNIEnv.DeleteLocalRef (native_queue);
			// KeepAlive stops the collector from finalizing any argument wrapper, and with it that
			// wrapper's Java handle, before the JNI call that reads the handle has returned.
			GC.KeepAlive (triggers);
			GC.KeepAlive (priority);
			GC.KeepAlive (limit);
			GC.KeepAlive (startDate);
			GC.KeepAlive (endDate);
			GC.KeepAlive (audience);
			GC.KeepAlive (delay);
			GC.KeepAlive (interval);
			GC.KeepAlive (data);
			GC.KeepAlive (bypassHoldoutGroups);
			GC.KeepAlive (editGracePeriodDays);
			GC.KeepAlive (metadata);
			GC.KeepAlive (frequencyConstraintIds);
			GC.KeepAlive (campaigns);
			GC.KeepAlive (reportingContext);
			GC.KeepAlive (additionalAudienceCheckOverrides);
			GC.KeepAlive (_constructor_marker);
		}
	}

	/// <summary>
	/// Member table shared by all schedule instances. It holds the Java class reference and
	/// resolves each __id string to a Java member, caching the method IDs it finds.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule", typeof (AutomationSchedule));

	/// <summary>
	/// Each getter calls the Java getter nonvirtually, binding to this class's own implementation.
	/// It then wraps the returned local reference with TransferLocalRef so the new wrapper takes it
	/// over; a Java null comes back as null.
	/// </summary>
	public unsafe global::ElnoNix.Automation.AutomationAudience? Audience {
		[Register ("getAudience", "()Lcom/elnonix/automation/AutomationAudience;", "")]
		get {
			const string __id = "getAudience.()Lcom/elnonix/automation/AutomationAudience;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationAudience> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Typed as Java.Lang.Boolean rather than bool, so a Java null can be returned as null instead
	/// of being forced to true or false.
	/// </summary>
	public unsafe global::Java.Lang.Boolean? BypassHoldoutGroups {
		[Register ("getBypassHoldoutGroups", "()Ljava/lang/Boolean;", "")]
		get {
			const string __id = "getBypassHoldoutGroups.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the ScheduleData peer for the Java object. Callers can test the result against
	/// Actions, Deferred or InAppMessageData to find which variant it is.
	/// </summary>
	public unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleData? Data {
		[Register ("getData", "()Lcom/elnonix/automation/AutomationSchedule$ScheduleData;", "")]
		get {
			const string __id = "getData.()Lcom/elnonix/automation/AutomationSchedule$ScheduleData;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same pattern as Audience. A null result means the Java getter returned null.
	/// </summary>
	public unsafe global::ElnoNix.Automation.AutomationDelay? Delay {
		[Register ("getDelay", "()Lcom/elnonix/automation/AutomationDelay;", "")]
		get {
			const string __id = "getDelay.()Lcom/elnonix/automation/AutomationDelay;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The text after the dash is part of the Java method name. It must be kept verbatim in both
	/// the attribute and __id, or no method is found. The value arrives as a boxed Kotlin ULong
	/// object, not a C# ulong.
	/// </summary>
	public unsafe global::Kotlin.ULong? EditGracePeriodDays {
		[Register ("getEditGracePeriodDays-6VbMDqA", "()Lkotlin/ULong;", "")]
		get {
			const string __id = "getEditGracePeriodDays-6VbMDqA.()Lkotlin/ULong;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.ULong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Read as a boxed Kotlin ULong, but the Builder's SetEndDate takes a java.lang.Long. Copying a
	/// value from one to the other needs a conversion.
	/// </summary>
	public unsafe global::Kotlin.ULong? EndDate {
		[Register ("getEndDate-6VbMDqA", "()Lkotlin/ULong;", "")]
		get {
			const string __id = "getEndDate-6VbMDqA.()Lkotlin/ULong;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.ULong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// JNIEnv.GetString turns the Java string into a C# string and takes over the local reference,
	/// so nothing is left to delete.
	/// </summary>
	public unsafe string? Group {
		[Register ("getGroup", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getGroup.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same conversion as Group. The value is the first argument of the constructor.
	/// </summary>
	public unsafe string? Identifier {
		[Register ("getIdentifier", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIdentifier.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Another dash-suffixed name with a boxed ULong result. SetInterval takes java.lang.Long
	/// instead.
	/// </summary>
	public unsafe global::Kotlin.ULong? Interval {
		[Register ("getInterval-6VbMDqA", "()Lkotlin/ULong;", "")]
		get {
			const string __id = "getInterval-6VbMDqA.()Lkotlin/ULong;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.ULong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Boxed Kotlin UInt here, while SetLimit takes java.lang.Integer, so reading and writing the
	/// limit use different types.
	/// </summary>
	public unsafe global::Kotlin.UInt? Limit {
		[Register ("getLimit-0hXNFcg", "()Lkotlin/UInt;", "")]
		get {
			const string __id = "getLimit-0hXNFcg.()Lkotlin/UInt;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.UInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Uses the same Java.Lang.Integer type as SetPriority, so a value read here can be passed to
	/// the builder as it is.
	/// </summary>
	public unsafe global::Java.Lang.Integer? Priority {
		[Register ("getPriority", "()Ljava/lang/Integer;", "")]
		get {
			const string __id = "getPriority.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Boxed ULong. SetStartDate takes java.lang.Long.
	/// </summary>
	public unsafe global::Kotlin.ULong? StartDate {
		[Register ("getStartDate-6VbMDqA", "()Lkotlin/ULong;", "")]
		get {
			const string __id = "getStartDate-6VbMDqA.()Lkotlin/ULong;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.ULong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Wraps the returned java.util.List as a typed list of AutomationTrigger. This differs from
	/// the constructor, whose triggers parameter is an untyped IList. FromJniHandle takes over the
	/// local reference.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::ElnoNix.Automation.AutomationTrigger>? Triggers {
		[Register ("getTriggers", "()Ljava/util/List;", "")]
		get {
			const string __id = "getTriggers.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::ElnoNix.Automation.AutomationTrigger>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Asks Java for a Builder and wraps it. In this code, NewBuilder is the public way to obtain a
	/// Builder, because the Builder constructor is internal.
	/// </summary>
	[Register ("newBuilder", "()Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
	public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? NewBuilder ()
	{
		const string __id = "newBuilder.()Lcom/elnonix/automation/AutomationSchedule$Builder;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Called through the abstract, virtual path because toJsonValue belongs to IJsonSerializable.
	/// The JsonValue itself is produced in Java.
	/// </summary>
	[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$Builder", DoNotGenerateAcw=true)]
	public sealed partial class Builder : global::Java.Lang.Object {

		/// <summary>
		/// new hides the outer class_ref, so this property yields the Builder's Java class and not
		/// the schedule's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base the Builder's member table, so base lookups go to the Builder class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used whenever NewBuilder or a setter returns a Java Builder that needs a managed
		/// wrapper.
		/// </summary>
		internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed to the Builder's own Java class. It is separate from the outer
		/// _members, which this field hides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$Builder", typeof (Builder));

		/// <summary>
		/// Returns the Java-built schedule wrapped as an AutomationSchedule. The wrapper takes over
		/// the returned local reference.
		/// </summary>
		[Register ("build", "()Lcom/elnonix/automation/AutomationSchedule;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule? Build ()
		{
			const string __id = "build.()Lcom/elnonix/automation/AutomationSchedule;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each setter passes one argument and returns the wrapped Builder that the Java setter
		/// returns, so calls can be chained, as in NewBuilder().SetAudience(a).Build(). A null
		/// argument reaches Java as null.
		/// </summary>
		[Register ("setAudience", "(Lcom/elnonix/automation/AutomationAudience;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetAudience (global::ElnoNix.Automation.AutomationAudience? audience)
		{
			const string __id = "setAudience.(Lcom/elnonix/automation/AutomationAudience;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (audience == null ? IntPtr.Zero : ((global::Java.Lang.Object) audience).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the audience wrapper, and so its handle, valid until the Java setter has
				// returned.
				GC.KeepAlive (audience);
			}
		}

		/// <summary>
		/// Same single-argument pattern with a ScheduleData peer. Any subclass can be passed,
		/// because only its handle is sent.
		/// </summary>
		[Register ("setData", "(Lcom/elnonix/automation/AutomationSchedule$ScheduleData;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetData (global::ElnoNix.Automation.AutomationSchedule.ScheduleData? data)
		{
			const string __id = "setData.(Lcom/elnonix/automation/AutomationSchedule$ScheduleData;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Same pattern as SetAudience, for the delay.
		/// </summary>
		[Register ("setDelay", "(Lcom/elnonix/automation/AutomationDelay;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetDelay (global::ElnoNix.Automation.AutomationDelay? delay)
		{
			const string __id = "setDelay.(Lcom/elnonix/automation/AutomationDelay;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay == null ? IntPtr.Zero : ((global::Java.Lang.Object) delay).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (delay);
			}
		}

		/// <summary>
		/// Takes java.lang.Long, while the EditGracePeriodDays getter returns a Kotlin ULong. A
		/// value read from a schedule must be converted before it is passed here.
		/// </summary>
		[Register ("setEditGracePeriodDays", "(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetEditGracePeriodDays (global::Java.Lang.Long? editGracePeriodDays)
		{
			const string __id = "setEditGracePeriodDays.(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (editGracePeriodDays == null ? IntPtr.Zero : ((global::Java.Lang.Object) editGracePeriodDays).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (editGracePeriodDays);
			}
		}

		/// <summary>
		/// Long-typed like the other date setters. EndDate on the schedule reads back as ULong.
		/// </summary>
		[Register ("setEndDate", "(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetEndDate (global::Java.Lang.Long? endDate)
		{
			const string __id = "setEndDate.(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (endDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (endDate);
			}
		}

		/// <summary>
		/// The string becomes a new local Java string, which is deleted after the call. No
		/// KeepAlive is needed because no managed peer handle is passed.
		/// </summary>
		[Register ("setGroup", "(Ljava/lang/String;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetGroup (string? group)
		{
			const string __id = "setGroup.(Ljava/lang/String;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		/// <summary>
		/// java.lang.Long argument. It reads back as a boxed ULong through Interval.
		/// </summary>
		[Register ("setInterval", "(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetInterval (global::Java.Lang.Long? interval)
		{
			const string __id = "setInterval.(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (interval);
			}
		}

		/// <summary>
		/// Takes java.lang.Integer, whereas Limit returns a Kotlin UInt.
		/// </summary>
		[Register ("setLimit", "(Ljava/lang/Integer;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetLimit (global::Java.Lang.Integer? limit)
		{
			const string __id = "setLimit.(Ljava/lang/Integer;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (limit == null ? IntPtr.Zero : ((global::Java.Lang.Object) limit).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (limit);
			}
		}

		/// <summary>
		/// Same Integer type that Priority returns.
		/// </summary>
		[Register ("setPriority", "(Ljava/lang/Integer;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetPriority (global::Java.Lang.Integer? priority)
		{
			const string __id = "setPriority.(Ljava/lang/Integer;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (priority == null ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (priority);
			}
		}

		/// <summary>
		/// java.lang.Long argument. It reads back as a boxed ULong through StartDate.
		/// </summary>
		[Register ("setStartDate", "(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetStartDate (global::Java.Lang.Long? startDate)
		{
			const string __id = "setStartDate.(Ljava/lang/Long;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (startDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (startDate);
			}
		}

		/// <summary>
		/// Typed list version of the constructor's triggers parameter. The list becomes a local
		/// Java list handle, which is deleted after the call, and triggers is kept alive until the
		/// call returns.
		/// </summary>
		[Register ("setTriggers", "(Ljava/util/List;)Lcom/elnonix/automation/AutomationSchedule$Builder;", "")]
		public unsafe global::ElnoNix.Automation.AutomationSchedule.Builder? SetTriggers (global::System.Collections.Generic.IList<global::ElnoNix.Automation.AutomationTrigger>? triggers)
		{
			const string __id = "setTriggers.(Ljava/util/List;)Lcom/elnonix/automation/AutomationSchedule$Builder;";
			IntPtr native_triggers = global::Android.Runtime.JavaList<global::ElnoNix.Automation.AutomationTrigger>.ToLocalJniHandle (triggers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_triggers);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_triggers);
				GC.KeepAlive (triggers);
			}
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleType", DoNotGenerateAcw=true)]
	public sealed partial class ScheduleType : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Each read fetches the Java enum constant from its static field and wraps the returned
		/// local reference. Nothing is cached on the managed side.
		/// </summary>
		[Register ("ACTIONS")]
		public static global::ElnoNix.Automation.AutomationSchedule.ScheduleType? Actions {
			get {
				const string __id = "ACTIONS.Lcom/elnonix/automation/AutomationSchedule$ScheduleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field read as Actions, for the DEFERRED constant.
		/// </summary>
		[Register ("DEFERRED")]
		public static global::ElnoNix.Automation.AutomationSchedule.ScheduleType? Deferred {
			get {
				const string __id = "DEFERRED.Lcom/elnonix/automation/AutomationSchedule$ScheduleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field read as Actions, for the IN_APP_MESSAGE constant.
		/// </summary>
		[Register ("IN_APP_MESSAGE")]
		public static global::ElnoNix.Automation.AutomationSchedule.ScheduleType? InAppMessage {
			get {
				const string __id = "IN_APP_MESSAGE.Lcom/elnonix/automation/AutomationSchedule$ScheduleType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the outer class_ref so that this property yields the enum's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Enum-specific member table, so static field reads and method calls resolve on the enum
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant. All of the static accessors below produce
		/// instances this way.
		/// </summary>
		internal ScheduleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed to the enum's Java class, and used by both the static and the
		/// instance members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleType", typeof (ScheduleType));

		/// <summary>
		/// A static call on the Java enum class, so no instance is needed. It returns Kotlin's
		/// EnumEntries collection of the constants.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Virtual call on the Java constant. The JSON form is decided in Java.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a constant by its Java name, such as ACTIONS, DEFERRED or IN_APP_MESSAGE from
		/// the fields above. The match happens in Java, and a name with no constant raises the
		/// exception from Java's valueOf. The temporary Java string is deleted in finally.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/automation/AutomationSchedule$ScheduleType;", "")]
		public static unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleType ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/automation/AutomationSchedule$ScheduleType;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Returns a managed array built by JNIEnv.GetArray from the returned Java array. GetArray
		/// also takes over the array reference.
		/// </summary>
		[Register ("values", "()[Lcom/elnonix/automation/AutomationSchedule$ScheduleType;", "")]
		public static unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleType?[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/automation/AutomationSchedule$ScheduleType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::ElnoNix.Automation.AutomationSchedule.ScheduleType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.Automation.AutomationSchedule.ScheduleType));
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleData", DoNotGenerateAcw=true)]
	public abstract partial class ScheduleData : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Delegate that Java calls for toJsonValue on a Java object backed by a managed subclass.
		/// It is created once, on first request, and reused afterward.
		/// </summary>
		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		/// <summary>
		/// This method's name matches the connector string in the Register attribute on
		/// ToJsonValue. The runtime finds the handler through that string, so renaming one without
		/// the other breaks native method registration.
		/// </summary>
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Runs when Java calls toJsonValue. It looks up the managed peer with DoNotTransfer
		/// because the caller still owns native__this, calls the C# override, and returns a new
		/// local reference to the result for Java to receive.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.AutomationSchedule.ScheduleData __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract so that each variant supplies its own JSON. The connector links Java calls on a
		/// managed subclass to GetToJsonValueHandler.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public abstract global::ElnoNix.Json.JsonValue? ToJsonValue ();

		/// <summary>
		/// Hides the outer class_ref, so ScheduleData and its subclasses report their own Java
		/// classes.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-level member table, used by the ScheduleData constructor and by the callback path.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor that the subclasses and ScheduleDataInvoker chain to when
		/// adopting an existing Java reference.
		/// </summary>
		protected ScheduleData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleData", typeof (ScheduleData));

		/// <summary>
		/// Creates a Java object for the runtime type of this wrapper. A managed subclass therefore
		/// gets a Java peer of its own class, created through this marker constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ScheduleData (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// Skips creation when a subclass or the runtime has already attached a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Same Start, SetHandle, Finish order as the schedule constructor, and the marker
				// is kept alive through it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (_constructor_marker);
			}
		}

		[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleData$Actions", DoNotGenerateAcw=true)]
		public sealed partial class Actions : global::ElnoNix.Automation.AutomationSchedule.ScheduleData {

			/// <summary>
			/// Each data subclass hides class_ref and keeps its own member table, so its calls
			/// resolve against its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Actions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed to the Actions Java class rather than the ScheduleData class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleData$Actions", typeof (Actions));

			/// <summary>
			/// Creates a Java Actions object from one JsonValue. A null argument reaches Java as
			/// null.
			/// </summary>
			[Register (".ctor", "(Lcom/elnonix/json/JsonValue;)V", "")]
			public unsafe Actions (global::ElnoNix.Json.JsonValue? actions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/elnonix/json/JsonValue;)V";
				// Same guard as in the other constructors: an existing handle skips creation.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (actions == null ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);
					// Same create-then-bind order as the other constructors.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (actions);
				}
			}

			/// <summary>
			/// Nonvirtual call to the Java component1 method. The result is wrapped as a JsonValue.
			/// </summary>
			[Register ("component1", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue? Component1 ()
			{
				const string __id = "component1.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks Java for a new Actions built from the given JsonValue and wraps the result.
			/// This instance keeps its own value.
			/// </summary>
			[Register ("copy", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$Actions;", "")]
			public unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleData.Actions? Copy (global::ElnoNix.Json.JsonValue? actions)
			{
				const string __id = "copy.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$Actions;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (actions == null ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleData.Actions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (actions);
				}
			}

			/// <summary>
			/// Nonvirtual getter for the JsonValue held by the Java object.
			/// </summary>
			[Register ("getActions", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue? GetActions ()
			{
				const string __id = "getActions.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Implements the abstract member by calling Java through virtual dispatch, so the Java
			/// Actions class produces the JSON.
			/// </summary>
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleData$Deferred", DoNotGenerateAcw=true)]
		public sealed partial class Deferred : global::ElnoNix.Automation.AutomationSchedule.ScheduleData {

			/// <summary>
			/// Deferred-specific class handle from its own member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Deferred, such as the one Copy returns.
			/// </summary>
			internal Deferred (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed to the Deferred Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleData$Deferred", typeof (Deferred));

			/// <summary>
			/// Takes a plain Java object, matching the Object descriptor, so any Java.Lang.Object
			/// can be passed. The returned Deferred is wrapped, and this instance's own value stays
			/// as it was.
			/// </summary>
			[Register ("copy", "(Ljava/lang/Object;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$Deferred;", "")]
			public unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleData.Deferred? Copy (global::Java.Lang.Object? deferred)
			{
				const string __id = "copy.(Ljava/lang/Object;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$Deferred;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (deferred == null ? IntPtr.Zero : ((global::Java.Lang.Object) deferred).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleData.Deferred> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (deferred);
				}
			}

			/// <summary>
			/// Virtual call, so the Java Deferred class decides the JSON form.
			/// </summary>
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleData$InAppMessageData", DoNotGenerateAcw=true)]
		public sealed partial class InAppMessageData : global::ElnoNix.Automation.AutomationSchedule.ScheduleData {

			/// <summary>
			/// InAppMessageData-specific class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal InAppMessageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed to the InAppMessageData Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleData$InAppMessageData", typeof (InAppMessageData));

			/// <summary>
			/// Creates a Java InAppMessageData that holds the given message. The message wrapper is
			/// kept alive until the constructor call returns.
			/// </summary>
			[Register (".ctor", "(Lcom/elnonix/iam/InAppMessage;)V", "")]
			public unsafe InAppMessageData (global::ElnoNix.Iam.InAppMessage? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/elnonix/iam/InAppMessage;)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (message);
				}
			}

			/// <summary>
			/// Returns the wrapped InAppMessage, or null if Java returns null.
			/// </summary>
			public unsafe global::ElnoNix.Iam.InAppMessage? Message {
				[Register ("getMessage", "()Lcom/elnonix/iam/InAppMessage;", "")]
				get {
					const string __id = "getMessage.()Lcom/elnonix/iam/InAppMessage;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Nonvirtual call to the Java component1 method. The result is wrapped as an
			/// InAppMessage.
			/// </summary>
			[Register ("component1", "()Lcom/elnonix/iam/InAppMessage;", "")]
			public unsafe global::ElnoNix.Iam.InAppMessage? Component1 ()
			{
				const string __id = "component1.()Lcom/elnonix/iam/InAppMessage;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks Java for a new InAppMessageData holding the given message and wraps it.
			/// </summary>
			[Register ("copy", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$InAppMessageData;", "")]
			public unsafe global::ElnoNix.Automation.AutomationSchedule.ScheduleData.InAppMessageData? Copy (global::ElnoNix.Iam.InAppMessage? message)
			{
				const string __id = "copy.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/AutomationSchedule$ScheduleData$InAppMessageData;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationSchedule.ScheduleData.InAppMessageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (message);
				}
			}

			/// <summary>
			/// Virtual call into Java for the JSON form.
			/// </summary>
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationSchedule$ScheduleData", DoNotGenerateAcw=true)]
	internal partial class ScheduleDataInvoker : global::ElnoNix.Automation.AutomationSchedule.ScheduleData {

		/// <summary>
		/// Concrete subclass registered under the same Java class name as ScheduleData, so a
		/// ScheduleData reference from Java can be wrapped even though ScheduleData is abstract.
		/// </summary>
		public ScheduleDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member table for the ScheduleData Java class, with this invoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationSchedule$ScheduleData", typeof (ScheduleDataInvoker));

		/// <summary>
		/// Routes base lookups through the invoker's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Virtual dispatch, so the actual Java subclass of the wrapped object supplies the JSON
		/// whichever variant it is.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
