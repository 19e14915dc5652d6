/*
 * IsEthernetTableReader is a read-only bool whose value comes from the Java method
 * isEthernetTableReader, called through JNI on each access.
 */
using System;
using Android.Runtime;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AttributeWrite", "XA1015", MessageId="com.soltalin.nurapi.NurRespDevCaps", Justification="Designer Generated Type")]
	public partial class NurRespDevCaps : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='isEthernetTableReader' and count(parameter)=0]"
		public virtual unsafe bool IsEthernetTableReader {
			// The Register entry holds the Java name, the "()Z" signature and
			// GetIsEthernetTableReaderHandler, which lets Java reach an override in a managed
			// subclass.
			[Register ("isEthernetTableReader", "()Z", "GetIsEthernetTableReaderHandler")]
			get {
				const string __id = "isEthernetTableReader.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}
	}
}
