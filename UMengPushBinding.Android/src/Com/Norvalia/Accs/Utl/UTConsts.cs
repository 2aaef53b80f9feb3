/*
 * Obsolete alias of UT, bound to the same Java class, so code using the old name still compiles
 * and reaches EventId through inheritance.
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
	[global::System.Obsolete ("Use the 'UT' type. This type will be removed in a future release.")]
	public abstract class UTConsts : global::Com.Norvalia.Accs.Utl.UT {
		/// <summary>
		/// The private constructor keeps any other type from creating or subclassing UTConsts.
		/// </summary>
		UTConsts () : base ()
		{
		}
	}
}
