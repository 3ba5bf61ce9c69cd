/*
 * Holds heading and value text pairs and binds a list of them to a ListView through the same row
 * layout used for marks. dt_Head goes in the sub view and dt_value in the TM view. Views are
 * reused when Android supplies one, and the list is read directly on each call.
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
      public class SkillDevAttr
	    {
            public string dt_Head { get; set; }
            public string dt_value { get; set; }
            

	        }


    public class SkillDevAttrAdapter : BaseAdapter<SkillDevAttr>
    {
        private readonly IList<SkillDevAttr> _items;
        private readonly Context _context;

        public SkillDevAttrAdapter(Context context, IList<SkillDevAttr> items)
        {
            _items = items;
            _context = context;
        }

        public override long GetItemId(int position)
        {
            // The position serves as the id, so ids shift if the list changes order.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SkillDevAttr item = _items[position];

            View view = convertView;
            if (view == null)
            {
                // no view to re-use, create new
                LayoutInflater inflater = LayoutInflater.FromContext(_context);
                // Passing the parent with attachToRoot false gives the row the parent's layout
                // params without adding it there; the ListView adds the returned view itself.
                view = inflater.Inflate(Resource.Layout.row, parent, false);
            }
            view.FindViewById<TextView>(Resource.Id.sub).Text = item.dt_Head;
                view.FindViewById<TextView>(Resource.Id.TM).Text = item.dt_value;
            return view;
        }

        public override int Count
        {
            get { return _items.Count; }

        }

        public override SkillDevAttr this[int position]
        {
            get { return _items[position]; }
        }
    }
}
