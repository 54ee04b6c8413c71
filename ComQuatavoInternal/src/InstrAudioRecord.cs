/*
 * Exposes a Java AudioRecord subclass to managed code and lets Java calls to its flushGracefully
 * method reach a managed override. The Java class handle and the method ID are looked up on first
 * use and then cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Quatavo.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/quatavo/internal/InstrAudioRecord", DoNotGenerateAcw=true)]
	public class InstrAudioRecord : global::Android.Media.AudioRecord {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The cache field is passed by reference, so the class lookup can be stored and
				// reused on later reads.
				return JNIEnv.FindClass ("com/quatavo/internal/InstrAudioRecord", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InstrAudioRecord); }
		}

		/// <summary>
		/// Wraps an existing Java instance; the transfer argument decides who owns the reference.
		/// </summary>
		protected InstrAudioRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_IIIII;
		static Delegate cb_flushGracefully;
		static IntPtr id_flushGracefully;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and reuses it; the Register attribute on
		/// FlushGracefully names this method.
		/// </summary>
		static Delegate GetFlushGracefullyHandler ()
		{
			if (cb_flushGracefully == null)
				cb_flushGracefully = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushGracefully);
			return cb_flushGracefully;
		}

		static void n_FlushGracefully (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper without taking ownership of the native reference.
			global::Com.Quatavo.Internal.InstrAudioRecord __this = global::Java.Lang.Object.GetObject<global::Com.Quatavo.Internal.InstrAudioRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushGracefully ();
		}
#pragma warning restore 0169

		[Register("flushGracefully", "()V", "GetFlushGracefullyHandler")]
		public virtual void FlushGracefully ()
		{
			if (id_flushGracefully == IntPtr.Zero)
				id_flushGracefully = JNIEnv.GetMethodID (class_ref, "flushGracefully", "()V");
			try {

				// A managed subclass gets a nonvirtual call to the Java method, so a base call
				// from its override cannot loop back into itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_flushGracefully);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushGracefully", "()V"));
			} finally {
			}
		}
	}
}
