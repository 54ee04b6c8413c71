// Stand-in for Mono.Android, the Android host's .NET binding: the members of Android.* and
// Java.Lang that the app and the Quatavo binding call, and a small Java VM (JNIEnv). What only
// the phone does (launching, layouts, the UI thread, toasts, preferences) is in Device.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using StandIn;

namespace Java.Lang
{
    /// <summary>
    /// A peer made with the parameterless constructor keeps a zero Handle and is never added to
    /// Peers in this stub, whereas Mono.Android's parameterless constructor creates a Java instance
    /// for it.
    /// </summary>
    public class Object
    {
        public IntPtr Handle { get; }

        public Object() { }

        // Makes this object the managed peer of the Java object behind handle.
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            JNIEnv.Peers[handle] = this;
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => typeof(Object);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (JNIEnv.Peers.TryGetValue(handle, out Object peer))
                return (T)(object)peer;
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, transfer }, null);
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged; Mono.Android's version wraps it in one that catches
        /// managed exceptions and hands them to the runtime's unhandled-exception handling.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    // The Java VM: classes, methods and objects are handles. Java bodies are no-ops that are
    // recorded in JavaBodiesRun as "class.method on 0xOBJECT".
    public static class JNIEnv
    {
        internal static readonly Dictionary<IntPtr, Java.Lang.Object> Peers = new();
        static readonly Dictionary<string, IntPtr> classes = new();
        static readonly Dictionary<IntPtr, string> names = new();
        static readonly Dictionary<(IntPtr, string, string), IntPtr> methodIds = new();
        static long lastHandle = 0x1000;
        public static readonly List<string> JavaBodiesRun = new();

        static IntPtr NewHandle(string name)
        {
            var handle = new IntPtr(++lastHandle);
            names[handle] = name;
            return handle;
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle != IntPtr.Zero)
                return cachedJniClassHandle;
            if (!classes.TryGetValue(classname, out IntPtr handle))
                classes[classname] = handle = NewHandle(classname);
            return cachedJniClassHandle = handle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            if (!methodIds.TryGetValue((kls, name, signature), out IntPtr id))
                methodIds[(kls, name, signature)] = id = NewHandle(names[kls] + "." + name + signature);
            return id;
        }

        public static IntPtr AllocObject(IntPtr jclass) => NewHandle(names[jclass]);

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            JavaBodiesRun.Add(names[jmethod] + " on 0x" + jobject.ToString("x"));
        }

        // Virtual: a managed peer whose class overrides the registered method gets the call
        // through the connector's delegate, as the runtime's registered natives do.
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
            string method = names[jmethod];
            Peers.TryGetValue(jobject, out Java.Lang.Object peer);
            MethodInfo registered = peer?.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Select(m => m.GetBaseDefinition())
                .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r
                    && method.EndsWith("." + r.Name + r.Signature)
                    && peer.GetType().GetMethod(m.Name, m.GetParameters().Select(p => p.ParameterType).ToArray()).DeclaringType != m.DeclaringType);
            if (registered == null)
            {
                CallNonvirtualVoidMethod(jobject, IntPtr.Zero, jmethod);
                return;
            }
            MethodInfo connector = registered.DeclaringType.GetMethod(registered.GetCustomAttribute<RegisterAttribute>().Connector,
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            ((Delegate)connector.Invoke(null, null)).DynamicInvoke(IntPtr.Zero, jobject);
        }
    }
}

namespace Android.Media
{
    public class AudioRecord : Java.Lang.Object
    {
        protected AudioRecord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
        }
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes to standard error and always returns 0; Android's Log.i writes to logcat and
        /// returns the number of bytes written.
        /// </summary>
        public static int Info(string tag, string msg)
        {
            Console.Error.WriteLine("I/" + tag + ": " + msg);
            return 0;
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly string hex;
        Color(string hex) { this.hex = hex; }
        /// <summary>
        /// Keeps the uppercased text and checks nothing, so any string gives a colour; Android's
        /// parseColor gives an int colour and throws IllegalArgumentException for text it cannot
        /// parse.
        /// </summary>
        public static Color ParseColor(string colorString) => new Color(colorString.ToUpperInvariant());
        public override string ToString() => hex;
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Device.NetworkConnected ? new NetworkInfo() : null;
    }

    public class NetworkInfo
    {
        public bool IsConnected => Device.NetworkConnected;
    }
}

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags { ClearTask = 0x8000, ClearTop = 0x4000000, NewTask = 0x10000000 }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Clear();
        void Apply();
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Device.Preferences(name);

        /// <summary>
        /// Only the connectivity service exists here, so every other name gives null, unlike
        /// Android, which returns its other system services.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == ConnectivityService ? new Android.Net.ConnectivityManager() : null;

        public void StartActivity(Intent intent) => Device.StartActivity(intent);
    }

    public class Intent
    {
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        internal readonly System.Type Component;
        internal Intent Target;
        readonly SortedDictionary<string, string> extras = new();

        public Intent(Context packageContext, System.Type type) { Component = type; }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public string Action { get; }
        public Android.Net.Uri Data { get; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public string GetStringExtra(string name) => extras.GetValueOrDefault(name);

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser) { Target = target }.PutExtra(ExtraTitle, title);

        public override string ToString() =>
            string.Join(" ", new[] { Action, Data?.ToString(), Type }.Concat(extras.Select(e => e.Key + "=" + e.Value)).Where(s => s != null));
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context
    {
        internal ViewGroup Content;

        public Activity()
        {
            FragmentManager = new FragmentManager(this);
            LayoutInflater = new LayoutInflater(this);
        }

        public FragmentManager FragmentManager { get; }
        public LayoutInflater LayoutInflater { get; }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }
        internal void Create() => OnCreate(null);

        public void SetContentView(int layoutResID)
        {
            Content = new ViewGroup { Id = Android.Resource.Id.Content };
            LayoutInflater.Inflate(layoutResID, Content, true);
        }

        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);
        public void RunOnUiThread(Action action) => Device.Post(action);
        public void Finish() => Device.Finish(this);
    }

    public class Fragment
    {
        public Activity Activity { get; internal set; }
        public View View { get; internal set; }
        public int Id { get; internal set; }
        public FragmentManager FragmentManager => Activity?.FragmentManager;

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Android.OS.Bundle savedInstanceState) { }
    }

    public class FragmentManager
    {
        readonly Activity activity;
        internal readonly List<Fragment> Fragments = new();

        internal FragmentManager(Activity activity) { this.activity = activity; }

        public T FindFragmentById<T>(int id) where T : Fragment => Fragments.OfType<T>().FirstOrDefault(f => f.Id == id);

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        internal void Attach(Fragment fragment, int id)
        {
            fragment.Activity = activity;
            fragment.Id = id;
            Fragments.Add(fragment);
        }

        internal void Add(int containerViewId, Fragment fragment)
        {
            Attach(fragment, containerViewId);
            ViewGroup container = activity.FindViewById<ViewGroup>(containerViewId);
            fragment.View = fragment.OnCreateView(activity.LayoutInflater, container, null);
            if (fragment.View != null)
                container.AddView(fragment.View);
            fragment.OnActivityCreated(null);
        }

        internal void Remove(Fragment fragment)
        {
            Fragments.Remove(fragment);
            (activity.FindViewById<ViewGroup>(fragment.Id))?.RemoveView(fragment.View);
        }
    }

    public class FragmentTransaction
    {
        readonly FragmentManager manager;
        readonly List<Action> operations = new();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            operations.Add(() => manager.Add(containerViewId, fragment));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            operations.Add(() => manager.Remove(fragment));
            return this;
        }

        // As on the phone, the transaction runs later on the UI thread.
        public int Commit()
        {
            Device.Post(() => operations.ForEach(operation => operation()));
            // Always returns 0; Android's commit returns a negative number unless addToBackStack
            // was called.
            return 0;
        }
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public class View : Java.Lang.Object
    {
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        // What the code set as background: a colour (#RRGGBB) or a drawable's name.
        public string BackgroundName { get; private set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public void SetBackgroundColor(Color color) => BackgroundName = color.ToString();
        public void SetBackgroundResource(int resid) => BackgroundName = Device.ResourceName("Drawable", resid);

        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        internal virtual View Find(int id) => Id == id ? this : null;
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new();

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => children[index];
        public void AddView(View child) => children.Add(child);
        public void RemoveView(View view) => children.Remove(view);
        public void RemoveAllViews() => children.Clear();

        internal override View Find(int id) => base.Find(id) ?? children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
    }

    public class LayoutInflater
    {
        readonly Android.App.Activity activity;

        internal LayoutInflater(Android.App.Activity activity) { this.activity = activity; }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = Device.Inflate(activity, resource);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; } = "";
        public int Length() => Text.Length;
    }

    public class EditText : TextView { }
    public class Button : TextView { }
    public class ImageView : View { }
    public class ProgressBar : View { }
    public class LinearLayout : ViewGroup { }
    public class RelativeLayout : ViewGroup { }

    public class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    // Shows every row: the adapter's GetView for each position, again when its data changes.
    public class ListView : AdapterView
    {
        BaseAdapter adapter;

        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                // Setting null throws a NullReferenceException here, while Android's ListView
                // accepts a null adapter.
                adapter.Changed += () => { if (adapter == value) ShowRows(); };
                ShowRows();
            }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }

        void ShowRows()
        {
            RemoveAllViews();
            // Builds a view for every row and always passes a null convertView; Android's ListView
            // builds only the visible rows and hands back recycled views.
            for (int position = 0; position < adapter.Count; position++)
                AddView(adapter.GetView(position, null, this));
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// The duration is ignored.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => Device.ShowToast(text);
    }
}
