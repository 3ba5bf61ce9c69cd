/*
 * Holds one subject's total and obtained marks as text and binds a list of them to a ListView.
 * Each item fills the sub, TM and OM text views of the row layout. The adapter keeps the list it
 * is given, so Count, the indexer and GetView all read it live.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace MonProgRpt.Assets
{
         public class MarksDetail
	    {
            public string Subject { get; set; }
            public string TotalMarks { get; set; }
            public string ObtainedMarks {get;set;}

	        }


    public class MarksDetailAdapter : BaseAdapter<MarksDetail>
    {
        private readonly IList<MarksDetail> _items;
        private readonly Context _context;

        public MarksDetailAdapter(Context context, IList<MarksDetail> items)
        {
            _items = items;
            _context = context;
        }

        public override long GetItemId(int position)
        {
            // The id is just the position, so it does not stay with an item if the list is
            // reordered.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            MarksDetail item = _items[position];

            View view = convertView;
            // A recycled row already has the layout, so only a null convertView is inflated. The
            // texts below are set in both cases so that a reused row shows the new item.
            if (view == null)
            {
                // no view to re-use, create new
                LayoutInflater inflater = LayoutInflater.FromContext(_context);
                view = inflater.Inflate(Resource.Layout.row, parent, false);
                // The minimum height, in pixels, is set only on newly inflated rows.
                view.SetMinimumHeight(25);
            }
            view.FindViewById<TextView>(Resource.Id.sub).Text = item.Subject;
            view.FindViewById<TextView>(Resource.Id.TM).Text = item.TotalMarks;
            view.FindViewById<TextView>(Resource.Id.OM).Text = item.ObtainedMarks;

            return view;
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override MarksDetail this[int position]
        {
            get { return _items[position]; }
        }
    }
}
