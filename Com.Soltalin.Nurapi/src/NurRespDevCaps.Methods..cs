/*
 * Adds four no-argument methods, CanBeep, CanScanChannels, CanTuneAntenna and Supportsv2Commands.
 * Each one calls the Java method of the same name on the wrapped object and returns its boolean.
 * Each Register entry names a handler that lets Java reach a managed override of that method.
 */
using System;
using Android.Runtime;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AttributeWrite", "XA1015", MessageId="com.soltalin.nurapi.NurRespDevCaps", Justification="Designer Generated Type")]
	public partial class NurRespDevCaps : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canBeep' and count(parameter)=0]"
		[Register ("canBeep", "()Z", "GetCanBeepHandler")]
		public virtual unsafe bool CanBeep ()
		{
			// The id pairs canBeep with "()Z", meaning no arguments and a boolean result, and it
			// must match the Java method for the lookup to succeed.
			const string __id = "canBeep.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canScanChannels' and count(parameter)=0]"
		[Register ("canScanChannels", "()Z", "GetCanScanChannelsHandler")]
		public virtual unsafe bool CanScanChannels () {
			// Each call crosses JNI, so a caller that tests this repeatedly pays for one Java call
			// per test.
			const string __id = "canScanChannels.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='canTuneAntenna' and count(parameter)=0]"
		[Register ("canTuneAntenna", "()Z", "GetCanTuneAntennaHandler")]
		public virtual unsafe bool CanTuneAntenna () {
			// Because the method is virtual it may be overridden, and GetCanTuneAntennaHandler
			// then routes Java calls to that override.
			const string __id = "canTuneAntenna.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='supportsv2Commands' and count(parameter)=0]"
		[Register ("supportsv2Commands", "()Z", "GetSupportsv2CommandsHandler")]
		public virtual unsafe bool Supportsv2Commands () {
			// The id keeps the Java name's exact casing, "supportsv2Commands", since the lookup is
			// case-sensitive.
			const string __id = "supportsv2Commands.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}
}
