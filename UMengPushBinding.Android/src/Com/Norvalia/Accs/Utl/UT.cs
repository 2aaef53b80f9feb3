/*
 * Exposes the Java class com/norvalia/accs/utl/UT to managed code as the single constant EventId,
 * mirroring its Java static field.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='UT']"
	[global::Android.Runtime.RegisterAttribute ("com/norvalia/accs/utl/UT", DoNotGenerateAcw=true)]
	public abstract class UT : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='UT']/field[@name='EVENT_ID']"
		[Register ("EVENT_ID")]
		public  const int EventId = 66001;

		/// <summary>
		/// The internal constructor stops code outside this assembly from creating or deriving from
		/// UT; UTConsts derives from it inside the assembly.
		/// </summary>
		internal UT ()
		{
		}
	}
}
