/*
 * Holds the two arguments of a Java onReceiveHealthResult callback, an int and a Java object, as
 * read-only properties for event handlers.
 */
using System;
using Android.Runtime;

namespace Com.Quavilor.Android.Sdk.Internal.Healthdata {
	public class RemoteResultEventArgs : global::System.EventArgs {
		
		int p0;
		global::Java.Lang.Object p1;

		public RemoteResultEventArgs (int p0, global::Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
			

		public int P0 {
			get { return p0; }
		}
		
		public global::Java.Lang.Object P1 {
			get { return p1; }
		}
	}
}
