/*
 * Shows stored members in a list with alternating row colors and a delete button on each row. A
 * delete goes to the local database file Britevel.db, shows a toast when the result is not "true",
 * then reloads the members and gives the activity's member ListView a new adapter built from that
 * fresh list.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Collections.Generic;
using Jalbero.Apk.NobatDarman.DataHelper;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Content;
using Android.Graphics;

namespace Jalbero.Apk.NobatDarman.Class
{
    public class MembersListAdapter : BaseAdapter<Members>
    {
        List<Members> items;
        Activity context;
        /// <summary>
        /// Overwritten on every GetView call; the click handler does not use it and reads the
        /// position from the button's Tag instead.
        /// </summary>
        Members item;

        public MembersListAdapter(Activity context, List<Members> items) 
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override Members this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            item = items[position];
            View view = convertView;
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.AppointmentMemberList, null);

            TextView name = view.FindViewById<TextView>(Resource.Id.appointmemberName);
            TextView code = view.FindViewById<TextView>(Resource.Id.appointmemberCode);
            LinearLayout row = view.FindViewById<LinearLayout>(Resource.Id.appointmemberRow);
            // Positions start at zero, so the first row uses the even color; the color is set on
            // every bind because recycled rows keep their old background.
            if (position % 2 == 0)
                row.SetBackgroundResource(Resource.Color.listRowEven);
            else
                row.SetBackgroundResource(Resource.Color.listRowOdd);
            name.Text = item.name + " " + item.family;
            code.Text = item.natinalNUmber;

            var btnDelete = view.FindViewById<Button>(Resource.Id.pb_deletemember);
            // The Tag is refreshed on every bind so that a recycled row's single handler deletes
            // the member the row shows now.
            btnDelete.Tag = position;

            // Attaching on every bind would stack a further handler on each reuse, and a single
            // tap would then run the delete several times.
            if (convertView == null) // a recycled row keeps its handler; Tag holds its position
            btnDelete.Click += (a, e) =>
                {
                    DataBaseHelper db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));

                    // Indexes the list captured when this adapter was built; after a delete the
                    // list is replaced with a new adapter instead of being edited.
                    string res = db.DeleteSelectedMember(items[(int)btnDelete.Tag]);

                    if (res != "true")
                    {
                        Android.Widget.Toast.MakeText(context, res, ToastLength.Long).Show();
                    }


                    // Reloading from the database makes the list match what is stored even when
                    // the delete failed.
                    List<Members> memList = db.GetMembersList();
                    ListView lstMembers = context.FindViewById<ListView>(Resource.Id.listViewMembers);

                    lstMembers.Adapter = new MembersListAdapter(context, memList);
                };

            return view;
        }

    }
}
