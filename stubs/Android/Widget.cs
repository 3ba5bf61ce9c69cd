// Stand-in for the Android framework (Mono.Android): Android.Widget, with only the members that the
// app calls, and LinearLayout as the layouts' root container.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public string Text { get; set; } = "";
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class ImageButton : View
    {
        public ImageButton(Context context) : base(context) { }
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class ArrayAdapter<T> : BaseAdapter<T>
    {
        readonly Context context;
        readonly IList<T> objects;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            this.objects = objects;
        }

        public override int Count => objects.Count;

        public override T this[int position] => objects[position];

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent) =>
            new TextView(context) { Text = objects[position]?.ToString() };
    }

    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context) : base(context) { }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(int position) => Position = position;

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public BaseAdapter Adapter { get; set; }
    }

    public class Spinner : AdapterView
    {
        BaseAdapter adapter;
        internal int Selected;

        public Spinner(Context context) : base(context) { }

        public BaseAdapter Adapter
        {
            get => adapter;
            // Selects item 0 without raising ItemSelected in this stub, unlike Android's Spinner,
            // which reports that first selection to its listener after layout.
            set { adapter = value; Selected = 0; }
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        internal void Select(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                throw new ArgumentOutOfRangeException(nameof(position), "no such item in the spinner");
            Selected = position;
            // Raised even when the position is already selected in this stub, unlike Android's
            // Spinner, which reports only a change of selection.
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }
    }

    public enum ToastLength { Short, Long }

    public class Toast
    {
        Context context;
        string text;

        public static Toast MakeText(Context context, string text, ToastLength duration) =>
            new Toast { context = context, text = text };

        public void Show() => context.Host.Toasts.Add(text);
    }
}
