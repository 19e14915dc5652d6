/*
 * ModuleType reads a string by calling the Java method getModuleType on the wrapped object, and it
 * converts the returned Java string to a managed one on every access.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Soltalin.Nurapi;

namespace Com.Soltalin.Nurapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AttributeWrite", "XA1015", MessageId="com.soltalin.nurapi.NurRespDevCaps", Justification="Designer Generated Type")]
	public partial class NurRespDevCaps : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/class[@name='NurRespDevCaps']/method[@name='getModuleType' and count(parameter)=0]"
		public virtual unsafe string ModuleType {
			[Register ("getModuleType", "()Ljava/lang/String;", "GetGetModuleTypeHandler")]
			get {
				const string __id = "getModuleType.()Ljava/lang/String;";
				try {
					// TransferLocalRef lets JNIEnv.GetString release the local reference after
					// copying the characters, so repeated reads do not pile up local references.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
