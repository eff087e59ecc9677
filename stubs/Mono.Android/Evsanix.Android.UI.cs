// Stand-in (part of the Android runtime, Mono.Android, and AndroidX) for the Android UI types the
// Evsanix binding parts and their MAUI views call: Color, Bitmap, View/ViewGroup and layout params,
// FrameLayout/LinearLayout/RelativeLayout and AndroidX CoordinatorLayout. A view is a Java object of
// its class; children and layout params are kept on it as the Android view tree would keep them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using JavaSide;

namespace Android.Graphics
{
	/// <summary>An ARGB colour, as Android.Graphics.Color.</summary>
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;

		public static Color Argb (int alpha, int red, int green, int blue)
			=> new Color ((alpha & 0xff) << 24 | (red & 0xff) << 16 | (green & 0xff) << 8 | (blue & 0xff));

		public override string ToString () => "#" + ((uint) argb).ToString ("X8");
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		CenterHorizontal = 1,
		CenterVertical = 16,
		Center = 17,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public ViewGroup Parent { get; internal set; }

		public bool IsAttachedToWindow { get; private set; }

		/// <summary>How many layout passes were asked for (RequestLayout) since the view was made.</summary>
		public int LayoutRequests { get; private set; }

		/// <summary>
		/// This only counts the request. Android's View.requestLayout also flags the view for a new
		/// layout pass and forwards the request to its parent.
		/// </summary>
		public virtual void RequestLayout () => LayoutRequests++;

		protected virtual void OnAttachedToWindow () => IsAttachedToWindow = true;

		protected virtual void OnDetachedFromWindow () => IsAttachedToWindow = false;

		internal void Attach (bool attached)
		{
			if (attached)
				OnAttachedToWindow ();
			else
				OnDetachedFromWindow ();
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void AddView (View child)
		{
			// Here a null child throws ArgumentNullException and a child that already has a parent
			// throws InvalidOperationException. Android throws IllegalArgumentException and
			// IllegalStateException for these cases.
			if (child == null)
				throw new ArgumentNullException (nameof (child));
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. Call RemoveView on the child's parent first.");
			// If no LayoutParameters were set, the child keeps a null value here. Android's
			// addView gives it the group's default layout params instead.
			children.Add (child);
			child.Parent = this;
			if (IsAttachedToWindow)
				child.Attach (true);
			RequestLayout ();
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children) {
				child.Parent = null;
				if (child.IsAttachedToWindow)
					child.Attach (false);
			}
			children.Clear ();
			RequestLayout ();
		}

		protected override void OnAttachedToWindow ()
		{
			base.OnAttachedToWindow ();
			foreach (var child in children)
				child.Attach (true);
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : Android.Views.ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}
}

namespace AndroidX.CoordinatorLayout.Widget
{
	[Register ("androidx/coordinatorlayout/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
	public partial class CoordinatorLayout : Android.Views.ViewGroup
	{
		public CoordinatorLayout (Context context) : base (context) { }

		protected CoordinatorLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/coordinatorlayout/widget/CoordinatorLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : Android.Views.ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }

			public Android.Views.GravityFlags Gravity { get; set; }
		}
	}
}
