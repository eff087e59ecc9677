using System;

namespace Com.Elnonix.Annotation {

	/// <summary>
	/// Maps to the Java annotation com.elnonix.annotation.OpenForTesting; it has no members.
	/// </summary>
	[global::Android.Runtime.AnnotationAttribute ("com.elnonix.annotation.OpenForTesting")]
	public class OpenForTestingAttribute : global::System.Attribute {

		public OpenForTestingAttribute () : base ()
		{
		}

	}
}
