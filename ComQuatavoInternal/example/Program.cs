// Example: a caller flushes a recorder, on the Java VM stand-in. First a Java recorder wrapped as
// an InstrAudioRecord, then a managed subclass whose override is called from the Java side.
using System;
using Android.Runtime;
using Com.Quatavo.Internal;

IntPtr recorderClass = IntPtr.Zero;
JNIEnv.FindClass("com/quatavo/internal/InstrAudioRecord", ref recorderClass);

var recorder = Java.Lang.Object.GetObject<InstrAudioRecord>(IntPtr.Zero, JNIEnv.AllocObject(recorderClass), JniHandleOwnership.TransferLocalRef);
recorder.FlushGracefully();
Console.WriteLine("InstrAudioRecord.FlushGracefully() ran: " + string.Join(", ", JNIEnv.JavaBodiesRun));

JNIEnv.JavaBodiesRun.Clear();
var logging = new LoggingRecorder(JNIEnv.AllocObject(recorderClass));
JNIEnv.CallVoidMethod(logging.Handle, JNIEnv.GetMethodID(recorderClass, "flushGracefully", "()V"));
Console.WriteLine("called from Java, then ran: " + string.Join(", ", JNIEnv.JavaBodiesRun));

class LoggingRecorder : InstrAudioRecord
{
    public LoggingRecorder(IntPtr handle) : base(handle, JniHandleOwnership.TransferLocalRef) { }

    public override void FlushGracefully()
    {
        Console.WriteLine("LoggingRecorder.FlushGracefully: override reached, calling base");
        base.FlushGracefully();
    }
}
