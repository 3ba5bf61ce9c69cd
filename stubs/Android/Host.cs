// Stand-in for the Android device: starts the app's activities, keeps the back stack and the
// toasts, inflates the layouts under Resources/layout, and takes the launcher's typed commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Launcher
{
    public class Host
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly Assembly app;
        internal readonly List<string> Toasts = new List<string>();

        public Host(Assembly app) => this.app = app;

        public List<Activity> BackStack { get; } = new List<Activity>();

        public Activity Top => BackStack.LastOrDefault();

        /// <summary>Starts the activity that carries MainLauncher = true.</summary>
        public void Launch() =>
            Start(new Intent(null, app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));

        internal void Start(Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Type);
            activity.Host = this;
            activity.Intent = intent;
            BackStack.Add(activity);
            // Only OnCreate runs in this stub, unlike Android, which then also calls OnStart and
            // OnResume.
            activity.Create();
        }

        /// <summary>Runs one typed command and returns the screen after it.</summary>
        public string Run(string line)
        {
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault())
            {
                case "show": break;
                case "tap": View(words[1]).PerformClick(); break;
                case "type": View<TextView>(words[1]).Text = words.Length > 2 ? words[2] : ""; break;
                case "select": View<Spinner>(words[1]).Select(int.Parse(words[2])); break;
                case "link":
                    var web = Views(Top.content).OfType<WebView>().First();
                    if (web.Client != null) web.LoadUrl(words[1]);
                    break;
                // Pops the top activity with no lifecycle calls in this stub, unlike a device,
                // which first calls the activity's OnBackPressed and then destroys it.
                case "back": BackStack.RemoveAt(BackStack.Count - 1); break;
                default: throw new ArgumentException("commands: show, tap ID, type ID TEXT, select ID N, link URL, back, quit");
            }
            return Screen();
        }

        public View View(string id) => View<View>(id);

        public T View<T>(string id) where T : View =>
            Top.FindViewById<T>(Value("Id", id)) ?? throw new ArgumentException($"no view {id} on this screen");

        /// <summary>The activity, its toolbar title, each view with an id and its text, and the new toasts.</summary>
        public string Screen()
        {
            var text = new StringBuilder();
            if (Top == null)
                text.AppendLine("(the app is closed)");
            else
            {
                var title = Top.FindViewById<TextView>(Value("Id", "toolbar_ley"));
                text.AppendLine($"== {Top.GetType().Name}{(title == null ? "" : ": " + title.Text)} ==");
                foreach (var view in Views(Top.content).Where(v => v.Id != 0))
                    Describe(view, "  ", text);
            }
            foreach (var toast in Toasts)
                text.AppendLine($"toast: {toast}");
            Toasts.Clear();
            return text.ToString();
        }

        void Describe(View view, string indent, StringBuilder text)
        {
            var name = Name("Id", view.Id);
            switch (view)
            {
                case TextView t: text.AppendLine($"{indent}{name}: {t.Text}"); break;
                case WebView w: text.AppendLine($"{indent}{name}: {w.Url}"); break;
                case Spinner s:
                    var items = Enumerable.Range(0, s.Adapter?.Count ?? 0).Select(i => Texts(s.Adapter.GetView(i, null, s)))
                        .Select((item, i) => i == s.Selected ? $"[{item}]" : item);
                    text.AppendLine($"{indent}{name}: {string.Join(" | ", items)}");
                    break;
                case ListView l:
                    text.AppendLine($"{indent}{name}:");
                    for (var i = 0; i < (l.Adapter?.Count ?? 0); i++)
                        text.AppendLine($"{indent}  - {Texts(l.Adapter.GetView(i, null, l))}");
                    break;
                case ViewGroup: break;
                default: text.AppendLine($"{indent}{name}"); break;
            }
        }

        static string Texts(View row) => string.Join(" | ", Views(row).OfType<TextView>().Select(t => t.Text));

        static IEnumerable<View> Views(View view) =>
            new[] { view }.Concat(view is ViewGroup g && view is not AdapterView ? g.Children.SelectMany(Views) : Enumerable.Empty<View>());

        /// <summary>Reads the layout that the Resource.Layout constant names and creates its views.</summary>
        internal View Inflate(Context context, int layout)
        {
            var path = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", Name("Layout", layout) + ".xml");
            if (!File.Exists(path))
                throw new FileNotFoundException($"layout {Name("Layout", layout)} is missing", path);
            return Create(context, XDocument.Load(path).Root);
        }

        View Create(Context context, XElement element)
        {
            var type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == element.Name.LocalName && typeof(View).IsAssignableFrom(t))
                ?? throw new InvalidOperationException($"unknown view element {element.Name.LocalName}");
            var view = (View)Activator.CreateInstance(type, context);
            var id = (string)element.Attribute(AndroidNs + "id");
            // Only android:id and android:text are read in this stub, unlike Android's inflater,
            // which applies every attribute of the element.
            if (id != null) view.Id = Value("Id", id.Substring(id.IndexOf('/') + 1));
            if (view is TextView textView) textView.Text = (string)element.Attribute(AndroidNs + "text") ?? "";
            foreach (var child in element.Elements())
                ((ViewGroup)view).Children.Add(Create(context, child));
            return view;
        }

        Type Kind(string kind) => app.GetTypes().Single(t => t.Name == kind && t.DeclaringType?.Name == "Resource");

        int Value(string kind, string name) =>
            (int)(Kind(kind).GetField(name)?.GetValue(null) ?? throw new ArgumentException($"no Resource.{kind}.{name}"));

        string Name(string kind, int value) =>
            Kind(kind).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == value)?.Name ?? throw new ArgumentException($"no Resource.{kind} 0x{value:x8}");
    }
}
