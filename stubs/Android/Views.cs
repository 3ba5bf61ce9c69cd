// Stand-in for the Android framework (Mono.Android): Android.Views, with only the members that the
// app calls.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    public class View
    {
        internal readonly Context Context;

        public View(Context context) => Context = context;

        public int Id { get; set; }

        public event EventHandler Click;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        // Nothing is drawn here, so a minimum height changes nothing.
        public void SetMinimumHeight(int minHeight) { }

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal virtual View Find(int id) => Id == id ? this : null;
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var child in Children)
            {
                var found = child.Find(id);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class LayoutInflater
    {
        readonly Context context;

        LayoutInflater(Context context) => this.context = context;

        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = context.Host.Inflate(context, resource);
            if (attachToRoot) root.Children.Add(view);
            // Returns the inflated view even when it is attached in this stub, unlike Android,
            // which returns root when attachToRoot is true.
            return view;
        }
    }
}
