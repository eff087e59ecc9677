/*
 * Assembly-only attribute that keeps the version string passed to its constructor and returns it
 * unchanged through Version.
 */
using System;
using System.Runtime.InteropServices;

namespace ElnoNix.Attributes {

	[AttributeUsage (AttributeTargets.Assembly, Inherited = false)]
	[ComVisible (true)]
	public sealed class UACrossPlatformVersionAttribute : Attribute {
		string m_version;

		public UACrossPlatformVersionAttribute (string version)
		{
			m_version = version;
		}

		public string Version {
			get { return m_version; }
		}
	}
}
