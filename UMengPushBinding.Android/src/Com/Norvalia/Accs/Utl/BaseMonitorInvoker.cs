/*
 * Concrete wrapper for Java objects of the abstract BaseMonitor type, which can't be instantiated
 * as such in managed code.
 */
using System;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Umeng.Message;
using Org.Json;

namespace Com.Norvalia.Accs.Utl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']"
	[global::Android.Runtime.RegisterAttribute ("com/norvalia/accs/utl/BaseMonitor", DoNotGenerateAcw=true)]
	internal class BaseMonitorInvoker : BaseMonitor {
		public BaseMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Matching its own type makes CheckString use a virtual Java call, so the Java object's
		/// own implementation runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseMonitorInvoker); }
		}
	}
}
