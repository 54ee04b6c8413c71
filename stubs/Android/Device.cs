// The phone stand-in: launches the app's MainLauncher activity, keeps the back stack, the UI
// thread's queue, layouts, toasts, preferences and the network state, and runs the typed
// commands of stubs/Device. Used by stubs/Device and the tests, never by the app's code.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Gms.Maps;

namespace StandIn
{
    public static class Device
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, PhonePreferences> preferences = new();
        static Assembly app;
        static Type resource;
        static UiThread ui;

        public static readonly List<Activity> Stack = new();
        public static readonly List<string> Toasts = new();
        public static readonly List<Intent> Opened = new();
        public static bool NetworkConnected = true;

        public static Activity Current => Stack.LastOrDefault();

        // A new phone: the calling thread becomes the UI thread and the app's launcher starts.
        public static void Launch(Assembly appAssembly)
        {
            Stack.Clear();
            Toasts.Clear();
            Opened.Clear();
            preferences.Clear();
            NetworkConnected = true;
            app = appAssembly;
            resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            ui = new UiThread();
            SynchronizationContext.SetSynchronizationContext(ui);
            Type launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(null, launcher));
        }

        public static void Post(Action action) => ui.Post(_ => action(), null);

        // Runs the UI thread's queue until done() or ms have passed; tells whether done() came.
        public static bool RunUntil(Func<bool> done, int ms)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
            while (!done())
            {
                int left = (int)Math.Min(int.MaxValue, (end - DateTime.UtcNow).TotalMilliseconds);
                if (left <= 0)
                    return false;
                if (ui.Queue.TryTake(out Action action, left))
                    action();
            }
            return true;
        }

        internal static void StartActivity(Intent intent)
        {
            // An intent with no component is only recorded in Opened and printed here, while
            // Android looks for an app that handles it and throws ActivityNotFoundException when
            // none does.
            if (intent.Component == null)
            {
                Intent opened = intent.Target ?? intent;
                Opened.Add(opened);
                Console.WriteLine("Opened in another app: " + opened);
                return;
            }
            if (intent.Flags.HasFlag(ActivityFlags.NewTask | ActivityFlags.ClearTask))
                Stack.Clear();
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            Stack.Add(activity);
            // The new activity is created at once, inside the caller's StartActivity call, while
            // Android creates it later on the main thread after the caller has returned.
            activity.Create();
        }

        internal static void Finish(Activity activity) => Stack.Remove(activity);

        internal static void ShowToast(string text)
        {
            Toasts.Add(text);
            Console.WriteLine("Toast: " + text);
        }

        internal static ISharedPreferences Preferences(string name) =>
            preferences.TryGetValue(name, out PhonePreferences found) ? found : preferences[name] = new PhonePreferences();

        public static string ResourceName(string kind, int value) =>
            resource.GetNestedType(kind).GetFields().FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == value)?.Name;

        static int ResourceValue(string kind, string name) => (int)resource.GetNestedType(kind).GetField(name).GetValue(null);

        // One view per element of Resources/layout/NAME.axml.
        internal static View Inflate(Activity activity, int layout)
        {
            using var stream = app.GetManifestResourceStream("layout/" + ResourceName("Layout", layout) + ".axml");
            return Build(activity, XElement.Load(stream));
        }

        static View Build(Activity activity, XElement element)
        {
            string id = (string)element.Attribute(android + "id");
            int idValue = id == null ? 0 : ResourceValue("Id", id.Substring(id.IndexOf('/') + 1));
            if (element.Name.LocalName == "fragment")
            {
                string javaName = (string)element.Attribute("class") ?? (string)element.Attribute(android + "name");
                string typeName = string.Join(".", javaName.Split('.').Select(part => char.ToUpperInvariant(part[0]) + part.Substring(1)));
                // A fragment element gives only an empty view carrying the id, unlike Android,
                // which puts the fragment's own view in its place.
                activity.FragmentManager.Attach((Fragment)Activator.CreateInstance(typeof(Device).Assembly.GetType(typeName)), idValue);
                return new View { Id = idValue };
            }
            // An element with no matching class here becomes a plain ViewGroup, where Android's
            // inflater throws InflateException; only id, visibility and text are read from the
            // attributes.
            Type type = typeof(Device).Assembly.GetType("Android.Widget." + element.Name.LocalName)
                ?? typeof(Device).Assembly.GetType("Android.Views." + element.Name.LocalName) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type);
            view.Id = idValue;
            view.Visibility = Enum.Parse<ViewStates>((string)element.Attribute(android + "visibility") ?? "visible", true);
            if (view is TextView text)
                text.Text = (string)element.Attribute(android + "text") ?? "";
            foreach (XElement child in element.Elements())
                ((ViewGroup)view).AddView(Build(activity, child));
            return view;
        }

        // The current screen: the activity, each view that has an id, list rows indented, the map.
        public static string Describe()
        {
            var screen = new StringBuilder("== " + Current?.GetType().Name + " ==\n");
            if (Current == null)
                return screen.ToString();
            Describe(Current.Content, "", screen);
            foreach (MapFragment map in Current.FragmentManager.Fragments.OfType<MapFragment>())
                screen.Append(map.Map).Append('\n');
            return screen.ToString();
        }

        static void Describe(View view, string indent, StringBuilder screen)
        {
            string name = ResourceName("Id", view.Id);
            if (name != null)
            {
                screen.Append(indent).Append(name).Append(" (").Append(view.GetType().Name).Append(')');
                if (view is TextView text)
                    screen.Append(" \"").Append(text.Text).Append('"');
                if (view.Visibility != ViewStates.Visible)
                    screen.Append(' ').Append(view.Visibility.ToString().ToLowerInvariant());
                if (view.BackgroundName != null)
                    screen.Append(" background ").Append(view.BackgroundName);
                screen.Append('\n');
            }
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    Describe(group.GetChildAt(i), view is ListView ? indent + "    [" + i + "] " : indent, screen);
        }

        // A typed command: screen, type ID TEXT, tap ID, item ID N, back, network on|off.
        public static void Execute(string line)
        {
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words.FirstOrDefault())
                {
                    case "screen": Console.Write(Describe()); break;
                    case "type": Find<TextView>(words[1]).Text = words.Length > 2 ? words[2] : ""; break;
                    case "tap": Find<View>(words[1]).PerformClick(); break;
                    case "item":
                        var list = Find<ListView>(words[1]);
                        int position = int.Parse(words[2]);
                        list.PerformItemClick(list.GetChildAt(position), position, position);
                        break;
                    case "back": Current?.Finish(); break;
                    case "network": NetworkConnected = words[1] == "on"; break;
                    default: Console.WriteLine("commands: screen, type ID TEXT, tap ID, item ID N, back, network on|off, wait MS, quit"); break;
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException || e is InvalidCastException || e is NullReferenceException || e is FormatException)
            {
                Console.WriteLine("cannot do '" + line.Trim() + "' here");
            }
        }

        static T Find<T>(string idName) where T : View => Current.FindViewById<T>(ResourceValue("Id", idName)) ?? throw new ArgumentException(idName);

        sealed class UiThread : SynchronizationContext
        {
            public readonly BlockingCollection<Action> Queue = new();

            public override void Post(SendOrPostCallback d, object state) => Queue.Add(() => d(state));
        }

        sealed class PhonePreferences : ISharedPreferences, ISharedPreferencesEditor
        {
            readonly Dictionary<string, string> values = new();
            readonly List<Action> edits = new();

            public string GetString(string key, string defValue) => values.GetValueOrDefault(key, defValue);
            public ISharedPreferencesEditor Edit() => this;

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                edits.Add(() => values[key] = value);
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                edits.Add(values.Clear);
                return this;
            }

            /// <summary>
            /// Edits run in the order they were made, so Clear after PutString drops the new value,
            /// whereas Android always applies clear first, whatever the call order.
            /// </summary>
            public void Apply()
            {
                edits.ForEach(edit => edit());
                edits.Clear();
            }
        }
    }
}
