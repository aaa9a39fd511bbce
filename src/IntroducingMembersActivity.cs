/*
 * Lets the user register family members by national code, name, family name and relation. OnCreate
 * fills the relation spinner from db.GetRelativeList and wires the register button only when that
 * list loads; otherwise it shows the error text as a toast. Each text change toggles a floating
 * caption and an error label for its field. The register handler validates the fields, checks the
 * code against stored members, inserts a Members row, sends the code to the service and reloads
 * the list shown under the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Views.Animations;
using Android.Text;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Graphics.Drawable;
using Jalbero.Apk.NobatDarman.Class;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Jalbero.Apk.NobatDarman.DataModel;
using Android.Support.V7.Widget;


namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "IntroducingMembersActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class IntroducingMembersActivity : BaseActivity
    {
        private ListView listview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            SetContentView(Resource.Layout.IntroducingMembers);

            FindViewById<EditText>(Resource.Id.txtNatinalCode).RequestFocus();

            var RelativeList = db.GetRelativeList();
            // A null list signals a failure, and db.ErrorException supplies the text of the toast.
            if (RelativeList == null)
            {
                Toast.MakeText(this, db.ErrorException, ToastLength.Long).Show();
            }
            else
            {

                // The spinner shows titles only; registration later maps the selected title back
                // to an id by matching text, so the titles act as keys.
                var RelativeListTitle = new List<string>();
                foreach (var item in RelativeList)
                {
                    RelativeListTitle.Add(item.title);
                }

                var Relativespinner = FindViewById<Spinner>(Resource.Id.spnrelative);


                var RelativeAdapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, RelativeListTitle);
                RelativeAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                Relativespinner.Adapter = RelativeAdapter;
                FindViewById<Button>(Resource.Id.btnCInsertMembers).Click += btnRegisterClick;
            }

            FindViewById<EditText>(Resource.Id.txtNatinalCode).TextChanged += EdiTextChange;
            FindViewById<EditText>(Resource.Id.txtName).TextChanged += EdiTextChange;
            FindViewById<EditText>(Resource.Id.txtFamily).TextChanged += EdiTextChange;


            listview = FindViewById<ListView>(Resource.Id.listViewMembers);
            reLoadMemberList();


        }

        /// <summary>
        /// Sets a fresh adapter over the current rows each time; a null list leaves the previous
        /// adapter in place.
        /// </summary>
        private void reLoadMemberList()
        {
            var MemberList = db.GetMembersList();
            if (MemberList != null)
            {
                listview.Adapter = new MembersListAdapter(this, MemberList);

            }
        }





        /// <summary>
        /// Finds the field by its resource entry name. Each of the three fields maps to its own
        /// caption label and error label.
        /// </summary>
        private void EdiTextChange(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            TextView label = null;
            TextView lblError = null;

            if (Resources.GetResourceEntryName((sender as EditText).Id) == "txtNatinalCode")
            {
                label = FindViewById<TextView>(Resource.Id.txtCNatinalCode);
                lblError = FindViewById<TextView>(Resource.Id.txtNatinalCodeError);
            }
            else if (Resources.GetResourceEntryName((sender as EditText).Id) == "txtName")
            {
                label = FindViewById<TextView>(Resource.Id.txtCNname);
                lblError = FindViewById<TextView>(Resource.Id.txtNameError);
            }
            else if (Resources.GetResourceEntryName((sender as EditText).Id) == "txtFamily")
            {
                label = FindViewById<TextView>(Resource.Id.txtCFamily);
                lblError = FindViewById<TextView>(Resource.Id.txtFamilyError);
            }

            // When a caption was hidden, the first new text brings it back with a shake.
            if (label != null && label.Visibility == ViewStates.Invisible)
            {
                Animation shake = AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                shake.Reset();
                label.ClearAnimation();
                label.StartAnimation(shake);
                label.Visibility = ViewStates.Visible;
            }

            // Empty or whitespace-only text tints the field's background orange, shows the error
            // label, hides the caption and shakes both the error and the field. Otherwise the tint
            // goes back to white and the error label is hidden.
            if (string.IsNullOrEmpty((sender as EditText).Text) || string.IsNullOrWhiteSpace((sender as EditText).Text))
            {
                Drawable wrappedDrawable = DrawableCompat.Wrap((sender as EditText).Background);
                DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                (sender as EditText).SetBackgroundDrawable(wrappedDrawable);

                lblError.Visibility = ViewStates.Visible;

                label.ClearAnimation();
                label.Visibility = ViewStates.Invisible;

                Animation anim = AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                lblError.StartAnimation(anim);
                (sender as EditText).StartAnimation(anim);

            }
            else
            {
                Drawable wrappedDrawable = DrawableCompat.Wrap((sender as EditText).Background);
                DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Color.White));
                (sender as EditText).SetBackgroundDrawable(wrappedDrawable);

                lblError.ClearAnimation();
                lblError.Visibility = ViewStates.Invisible;
            }

        }

        

        /// <summary>
        /// Checks the fields in the order code, name, family and flags only the first failure; for
        /// example, an invalid code together with an empty name shows just the code error.
        /// </summary>
        private void btnRegisterClick(object sender, EventArgs e)
        {
            var txtNatinalCode = FindViewById<EditText>(Resource.Id.txtNatinalCode);
            var txtName = FindViewById<EditText>(Resource.Id.txtName);
            var txtfamily = FindViewById<EditText>(Resource.Id.txtFamily);

            bool valid = true;
            if (!IsValidNatinalCode(txtNatinalCode.Text))
            {
                var lblError = FindViewById<TextView>(Resource.Id.txtNatinalCodeError);
                lblError.Text = "کد ملی وارد شده معتبر نمی باشد";
                Drawable wrappedDrawable = DrawableCompat.Wrap(txtNatinalCode.Background);
                DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                txtNatinalCode.SetBackgroundDrawable(wrappedDrawable);

                lblError.Visibility = ViewStates.Visible;


                // The cast needs the shake resource to be a rotate animation; any other animation
                // type would throw InvalidCastException.
                RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                txtNatinalCode.StartAnimation(anim);
                lblError.StartAnimation(anim);

                valid = false;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                var lblError = FindViewById<TextView>(Resource.Id.txtNameError);
                Drawable wrappedDrawable = DrawableCompat.Wrap(txtName.Background);
                DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                txtName.SetBackgroundDrawable(wrappedDrawable);

                lblError.Visibility = ViewStates.Visible;


                RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                txtName.StartAnimation(anim);
                lblError.StartAnimation(anim);

                valid = false;
            }
            else if (string.IsNullOrEmpty(txtfamily.Text))
            {
                var lblError = FindViewById<TextView>(Resource.Id.txtFamilyError);
                lblError.Text = "نام اجباری است";
                Drawable wrappedDrawable = DrawableCompat.Wrap(txtfamily.Background);
                DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                txtfamily.SetBackgroundDrawable(wrappedDrawable);

                lblError.Visibility = ViewStates.Visible;


                RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                lblError.StartAnimation(anim);
                lblError.StartAnimation(anim);
                
                valid = false;
            }

            // The uniqueness query runs even when validation failed, but its answer is used only
            // when the input is valid. It returns text: "True" means the code is already stored,
            // "False" means it is free, and anything else is shown as an error.
            var UniqeText = db.UniqeNatinalCode(FindViewById<EditText>(Resource.Id.txtNatinalCode).Text);
            

            if (valid)
            {
                if (UniqeText == "True")
                {

                    FindViewById<TextView>(Resource.Id.txtCError).Visibility = ViewStates.Visible;
                    FindViewById<TextView>(Resource.Id.txtCError).Text = "کد ملی تکراری است";
                    return;
                }
                if (UniqeText == "False")
                {

                    FindViewById<TextView>(Resource.Id.txtCError).Visibility = ViewStates.Invisible;
                    // RelativeId comes from the relation whose title equals the spinner's selected
                    // text.
                    var member = new Members()
                    {
                        name = FindViewById<EditText>(Resource.Id.txtName).Text,
                        family = FindViewById<EditText>(Resource.Id.txtFamily).Text,
                        natinalNUmber = FindViewById<EditText>(Resource.Id.txtNatinalCode).Text,
                        RelativeId = db.GetRelativeList().Where(a => a.title == FindViewById<Spinner>(Resource.Id.spnrelative).SelectedItem.ToString()).FirstOrDefault().id

                    };
                    // The local insert also answers with text: "True" reloads the list and clears
                    // the form, and any other text is shown in the error label. The service call
                    // is started whatever the local result is and is not awaited.
                    var Res = db.InsertToMembers(member);
                    _client.InsetAppMemberAsync(ntid, FindViewById<EditText>(Resource.Id.txtNatinalCode).Text);
                    if (Res == "True")
                    {
                        reLoadMemberList();


                        txtName.Text = "";
                        txtfamily.Text = "";
                        txtNatinalCode.Text = "";

                    }
                    else
                    {
                        FindViewById<TextView>(Resource.Id.txtCError).Visibility = ViewStates.Visible;
                        FindViewById<TextView>(Resource.Id.txtCError).Text = Res;
                    }

                    return;

                }

                // Reached for any uniqueness answer other than "True" or "False"; that text is
                // shown as the error.
                FindViewById<TextView>(Resource.Id.txtCError).Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.txtCError).Text = UniqeText;
                return;
            }

        }
    }
}
