// Stand-in for the Kotlin standard library, KotlinX coroutines and AndroidX bindings (shipped with the
// Android runtime): only the types the bindings name as parameters, returns or bases.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
	[Register ("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
	public partial interface IContinuation : IJavaObject, IJavaPeerable
	{
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	public partial interface IFunction0 : IJavaObject, IJavaPeerable
	{
	}

	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public partial interface IFunction1 : IJavaObject, IJavaPeerable
	{
	}

	[Register ("kotlin/jvm/functions/Function3", "", "Kotlin.Jvm.Functions.IFunction3Invoker")]
	public partial interface IFunction3 : IJavaObject, IJavaPeerable
	{
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin
{
	[Register ("kotlin/UInt", DoNotGenerateAcw = true)]
	public sealed partial class UInt : Java.Lang.Object
	{
		internal UInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("kotlin/ULong", DoNotGenerateAcw = true)]
	public sealed partial class ULong : Java.Lang.Object
	{
		internal ULong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	public partial interface IEnumEntries : IJavaObject, IJavaPeerable
	{
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/Flow", "", "Xamarin.KotlinX.Coroutines.Flow.IFlowInvoker")]
	public partial interface IFlow : IJavaObject, IJavaPeerable
	{
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", "", "Xamarin.KotlinX.Coroutines.Flow.IStateFlowInvoker")]
	public partial interface IStateFlow : IFlow
	{
	}
}

namespace AndroidX.Core.Util
{
	[Register ("androidx/core/util/Consumer", "", "AndroidX.Core.Util.IConsumerInvoker")]
	public partial interface IConsumer : IJavaObject, IJavaPeerable
	{
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	/// <summary>Base of the parts' resource designer classes (the app's generated resource IDs); no IDs are read.</summary>
	public partial class Resource
	{
	}
}
