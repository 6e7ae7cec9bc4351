// Stand-in for the Android device and the part of Mono.Android that the calculator calls: no
// Android device or workload runs here. SetContentView inflates the layout embedded in the app.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity
    {
        private static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        private readonly Dictionary<int, Android.Views.View> views = new Dictionary<int, Android.Views.View>();

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        public void PerformCreate(Android.OS.Bundle savedInstanceState)
        {
            this.OnCreate(savedInstanceState);
        }

        public void SetContentView(int layoutResID)
        {
            var app = this.GetType().Assembly;
            var resource = this.GetType().Namespace + ".Resource";
            var layouts = app.GetType(resource + "+Layout").GetFields();
            var name = layouts.First(f => layoutResID.Equals(f.GetValue(null))).Name;
            var file = app.GetManifestResourceNames().Single(n => n.EndsWith("." + name + ".axml"));
            var ids = app.GetType(resource + "+Id");
            var layout = XDocument.Load(app.GetManifestResourceStream(file));
            foreach (var id in layout.Descendants().Attributes(android + "id"))
            {
                // Tags other than these three become a plain View in this stub, unlike Android,
                // which builds the class the tag names; attributes other than android:id, such as
                // android:text, are ignored, so Text starts out null.
                var view = id.Parent.Name.LocalName switch
                {
                    "EditText" => new Android.Widget.EditText(),
                    "Button" => new Android.Widget.Button(),
                    "TextView" => new Android.Widget.TextView(),
                    _ => new Android.Views.View(),
                };
                view.Id = (int)ids.GetField(id.Value.Substring(id.Value.IndexOf('/') + 1)).GetValue(null);
                this.views[view.Id] = view;
            }
        }

        public T FindViewById<T>(int id) where T : Android.Views.View
        {
            return this.views.TryGetValue(id, out var view) ? (T)view : null;
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            this.Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public string Text { get; set; }
    }

    public class EditText : TextView
    {
    }

    public class Button : TextView
    {
    }
}
