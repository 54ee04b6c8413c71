/*
 * Checks that InstrAudioRecord's Java flushGracefully body runs exactly once. This holds whether
 * the call starts in C# on a plain wrapper or comes in through JNI on a managed subclass that
 * overrides it.
 */
using System;
using Android.Runtime;
using Com.Quatavo.Internal;
using Xunit;

public class InstrAudioRecordTests
{
    /// <summary>
    /// Calls counts how often the managed override is entered, so the test can tell a single pass
    /// from a loop between C# and Java.
    /// </summary>
    class CountingRecorder : InstrAudioRecord
    {
        public int Calls;

        /// <summary>
        /// TransferLocalRef gives the wrapper ownership of the local reference that AllocObject
        /// just returned.
        /// </summary>
        public CountingRecorder(IntPtr handle) : base(handle, JniHandleOwnership.TransferLocalRef) { }

        public override void FlushGracefully()
        {
            Calls++;
            base.FlushGracefully();
        }
    }

    [Fact]
    public void FlushReachesTheJavaBodyOnceOnBothPaths()
    {
        IntPtr cache = IntPtr.Zero;
        IntPtr recorderClass = JNIEnv.FindClass("com/quatavo/internal/InstrAudioRecord", ref cache);
        // The first FindClass fills the empty cache slot with the class handle.
        Assert.Equal(recorderClass, cache);
        // Once the slot is non-zero, FindClass returns the cached handle even for a different
        // class name.
        Assert.Equal(recorderClass, JNIEnv.FindClass("com/quatavo/internal/Other", ref cache));

        JNIEnv.JavaBodiesRun.Clear();
        IntPtr exact = JNIEnv.AllocObject(recorderClass);
        Java.Lang.Object.GetObject<InstrAudioRecord>(IntPtr.Zero, exact, JniHandleOwnership.DoNotTransfer).FlushGracefully();
        // Exactly one entry means the plain wrapper's call reached the Java body once.
        Assert.Equal(new[] { "com/quatavo/internal/InstrAudioRecord.flushGracefully()V on 0x" + exact.ToString("x") }, JNIEnv.JavaBodiesRun);

        JNIEnv.JavaBodiesRun.Clear();
        var counting = new CountingRecorder(JNIEnv.AllocObject(recorderClass));
        // Entering from the JNI side must reach the override once, and its base call must reach
        // the Java body once, not bounce back into C#.
        JNIEnv.CallVoidMethod(counting.Handle, JNIEnv.GetMethodID(recorderClass, "flushGracefully", "()V"));
        Assert.Equal(1, counting.Calls);
        Assert.Equal(new[] { "com/quatavo/internal/InstrAudioRecord.flushGracefully()V on 0x" + counting.Handle.ToString("x") }, JNIEnv.JavaBodiesRun);
    }
}
