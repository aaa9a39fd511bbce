/*
 * Shows a chat screen for one counterpart, whose details arrive as JSON in the "chatInfoBase"
 * intent extra, and exchanges messages through a SignalR proxy for "ChatHub". setChatSetting2
 * creates the connection and proxy when none exists, subscribes to "UpdateChatMessage" and starts
 * the connection. The send and attach handlers call it first if the proxy is still null. Each
 * incoming message is drawn on the UI thread, raises a notification when another user sent it, and
 * is stored as a ChatHistory row in a local database. Picked images are size-checked, scaled and
 * compressed on background tasks; AddImage then records their URI and sends the marker text
 * "File". Going back disposes the subscription and stops the connection.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "ChatActivity")]
    public class ChatActivity : BaseActivity
    {
        /// <summary>
        /// Set from the inherited ntid in OnCreate. It is sent as the "username" query-string value
        /// and compared with each incoming sender to recognise this user's own messages.
        /// </summary>
        public string UserName;
        /// <summary>
        /// Copied from chatBase.background and sent as the second argument of every SendMessage
        /// call.
        /// </summary>
        public int BackGround;
        /// <summary>
        /// Local file URIs of images sent from this screen, appended by AddImage. The last entry is
        /// linked to the next own "File" message.
        /// </summary>
        private List<Android.Net.Uri> uris;
        /// <summary>
        /// The counterpart id taken from chatBase.ntlId, sent as the fourth SendMessage argument.
        /// </summary>
        private string who;
        /// <summary>
        /// Null until the first AddImage call. Whether it exists decides if a new thumbnail button
        /// is added or the adapter is only notified.
        /// </summary>
        private ImageAdapter image_adapter;
        /// <summary>
        /// Set true before sending, then recomputed for each incoming message from its sender. It
        /// drives the notification, ChatHistory.isRecive and which file path a "File" message gets.
        /// </summary>
        private bool selfSend;
        private chatInfoBase chatBase;
        /// <summary>
        /// The handle returned by chatproxy.On; OnBackPressed disposes it so the message handler
        /// stops firing.
        /// </summary>
        private IDisposable chatSubscription;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Created first so that AddImage and the message handler can always read its Count.
            uris = new List<Android.Net.Uri>();
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.chat2);
            chatBase = JsonConvert.DeserializeObject<chatInfoBase>(Intent.GetStringExtra("chatInfoBase"));
            // Must be assigned before setChatSetting2 runs, because the connection's query string
            // and the self-message check both read it.
            UserName = ntid;
            BackGround = chatBase.background;
            who = chatBase.ntlId;
            var nid = FindViewById<TextView>(Resource.Id.txt_Chat_Ntid);
            nid.Text = "کد ملی : " + chatBase.ntlId;
            var name = FindViewById<TextView>(Resource.Id.txt_Chat_name);
            name.Text = "نام:" + chatBase.name;
            var old = FindViewById<TextView>(Resource.Id.txt_Chat_Old);
            old.Text = "سن: " + chatBase.old;
            // A null picture falls back to person_icon; otherwise the raw bytes are decoded as a
            // drawable.
            if (chatBase.pic != null)
            {
                MemoryStream pic = new MemoryStream(chatBase.pic);
                FindViewById<ImageView>(Resource.Id.img_Chat_Ntid).SetImageDrawable(Android.Graphics.Drawables.Drawable.CreateFromStream(pic, "pc1"));
            }
            else
                FindViewById<ImageView>(Resource.Id.img_Chat_Ntid).SetImageResource(Resource.Drawable.person_icon);


            var sendbtn = FindViewById<Button>(Resource.Id.btn_Chat_send);
            var attachbtn = FindViewById<Button>(Resource.Id.btn_Chat_attach);
            sendbtn.Click += SendClick;
            attachbtn.Click += AttachClick;
            // Not awaited. The proxy and handler are assigned synchronously before the first
            // await, so unless setup throws, chatproxy is non-null once OnCreate returns while
            // Start may still be running.
            setChatSetting2();

        }

        /// <summary>
        /// Ensures a hub proxy exists, then opens a chooser for image content. The result arrives
        /// in OnActivityResult under Constants.IMAGE_PICKER_ID, and any exception is swallowed.
        /// </summary>
        private async void AttachClick(object sender, EventArgs e)
        {
            try
            {
                // This path only runs when the proxy was never created, for example when earlier
                // setup threw.
                if (chatproxy == null)
                {
                    await setChatSetting2();
                }

                Intent intent = new Intent();
                intent.SetType("image/*");
                intent.SetAction(Intent.ActionGetContent);
                StartActivityForResult(Intent.CreateChooser(intent, "Select photo"), Constants.IMAGE_PICKER_ID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the typed text through the hub, first creating the proxy if needed.
        /// </summary>
        private async void SendClick(object sender, EventArgs e)
        {
            if (chatproxy == null)
            {
                await setChatSetting2();
            }
            EditText txtChat = FindViewById<EditText>(Resource.Id.txt_Chat_Text);
            // Empty input is ignored and nothing is sent.
            if (!string.IsNullOrEmpty(txtChat.Text))
            {
                string text = txtChat.Text;
                // The message handler overwrites this flag when the message comes back, based on
                // the sender name.
                selfSend = true;
                try
                {
                    // The arguments are text, BackGround, UserName, who and chatBase.reqId in that
                    // order; AddImage uses the same order with "File". The box is cleared only
                    // after the call succeeds, so a failed send keeps the text.
                    await chatproxy.Invoke("SendMessage", text, BackGround, UserName, who, chatBase.reqId);
                    txtChat.Text = "";
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Sets up the connection once, registers the message handler and starts the connection if
        /// it is disconnected. Later calls reuse the connection but register another handler and
        /// replace chatSubscription.
        /// </summary>
        private async Task setChatSetting2()
        {
            if (chatproxy == null)
            {
                // The dictionary becomes the connection's query string, carrying UserName as
                // "username".
                hubconection = new HubConnection(Constants.Address("http://203.0.113.10:3030"), new Dictionary<string, string> { ["username"] = UserName });
                chatproxy = hubconection.CreateHubProxy("ChatHub");
            }
            // Inside this lambda, who is the handler parameter, not the field; tag selects the
            // styling and user is the sender name.
            chatSubscription = chatproxy.On<string, int, string, string, int>("UpdateChatMessage", (message, tag, user, who, reqId) =>
            {
                // All view changes and the selfSend update are marshalled to the UI thread,
                // because the hub callback may run elsewhere.
                RunOnUiThread(() =>
                {
                    // Example: if user is "123" and UserName is "123", the message is our own, so
                    // there is no notification and isRecive is false.
                    selfSend = user == UserName;
                    if (!selfSend)
                    {
                        Intent pushNotificationIntent = new Intent(this, (typeof(MainActivity)));
                        pushNotificationIntent.AddFlags(ActivityFlags.ClearTop);
                        pushNotificationIntent.PutExtra("message", message);
                        // A random value serves as both the PendingIntent request code and the
                        // notification id, so each message gets a separate notification instead of
                        // replacing the last one.
                        int notificationId = new Random().Next();
                        PendingIntent pushNotificationPendingIntent = PendingIntent.GetActivity(this, notificationId, pushNotificationIntent, PendingIntentFlags.OneShot);
                        NotificationManager.FromContext(this).Notify(notificationId, new Android.Support.V4.App.NotificationCompat.Builder(this)
                            .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                            .SetContentTitle(message)
                            .SetStyle(new Android.Support.V4.App.NotificationCompat.BigTextStyle().BigText(message))
                            .SetSmallIcon(Resource.Drawable.logo)
                            .SetAutoCancel(true)
                            .SetContentIntent(pushNotificationPendingIntent).Build());
                    }

                    // Built for every message; the branch below fills either message or filePath
                    // before the row is saved.
                    ChatHistory history = new ChatHistory()
                    {
                        reqId = reqId,
                        resiveTime = DateTime.Now,
                        who = who,
                        isRecive = !selfSend
                    };

                    // The exact text "File" marks an attachment. Any other text, including an
                    // empty one, is shown as a text bubble.
                    if (message != "File")
                    {
                        TextView txt = new TextView(this)
                        {
                            Text = message
                        };

                        txt.SetTextColor(Color.Black);
                        txt.SetTextSize(ComplexUnitType.Sp, 20);
                        txt.SetPadding(10, 10, 10, 10);
                        // Tag 1 gives an end-aligned rounded bubble, tag 2 a light green one, and
                        // any other tag white.
                        switch (tag)
                        {
                            case 1:
                                txt.TextAlignment = Android.Views.TextAlignment.ViewEnd;
                                txt.SetBackgroundResource(Resource.Drawable.roundbutton);
                                break;
                            case 2:
                                txt.SetBackgroundColor(Color.LightGreen);
                                break;
                            default:
                                txt.SetBackgroundColor(Color.White);
                                break;
                        }
                        // -2 is WRAP_CONTENT for both width and height.
                        txt.LayoutParameters = new LinearLayout.LayoutParams(-2, -2)
                        {
                            TopMargin = 10,
                            BottomMargin = 10,
                            LeftMargin = 10,
                            RightMargin = 10,
                            Gravity = Android.Views.GravityFlags.Right,
                        };
                        FindViewById<LinearLayout>(Resource.Id.ll_chat).AddView(txt);
                        history.message = message;
                    }
                    else
                    {
                        // Only own file messages get a path, namely the most recent entry in uris.
                        // Example: after two images are sent, the second own "File" links uris[1];
                        // received files get null.
                        string filePath = selfSend && uris.Count > 0 ? uris[uris.Count - 1].ToString() : null;
                        Button btn = new Button(this);
                        Android.Graphics.Drawables.Drawable img = GetDrawable(Resource.Drawable.document_zip);
                        // SetCompoundDrawables draws using the drawable's bounds, so they must be
                        // set first (60×60 here).
                        img.SetBounds(0, 0, 60, 60);
                        btn.SetCompoundDrawables(null, null, null, img);
                        // The button is labelled with the sender name.
                        btn.Text = user;
                        btn.SetTextSize(ComplexUnitType.Sp, 10);
                        btn.SetPadding(10, 10, 10, 10);
                        // The text colour follows tag: 1 red, 2 green, 3 blue, anything else
                        // black.
                        switch (tag)
                        {
                            case 1:
                                btn.SetTextColor(Color.Red);
                                break;
                            case 2:
                                btn.SetTextColor(Color.Green);
                                break;
                            case 3:
                                btn.SetTextColor(Color.Blue);
                                break;
                            default:
                                btn.SetTextColor(Color.Black);
                                break;
                        }
                        // The Height and Width of 180 replace the wrap-content values passed to
                        // the constructor.
                        btn.LayoutParameters = new LinearLayout.LayoutParams(-2, -2)
                        {
                            TopMargin = 10,
                            BottomMargin = 10,
                            LeftMargin = 10,
                            RightMargin = 10,
                            Gravity = Android.Views.GravityFlags.Right,
                            Height = 180,
                            Width = 180,
                        };
                        // filePath is captured per message, so each button opens its own image;
                        // received files pass null.
                        btn.Click += delegate
                        {
                            var fragmentTransaction = FragmentManager.BeginTransaction();
                            var dialogFragment = AttachedImageDialogFragment.newInstance();
                            var bundle = new Bundle();
                            bundle.PutString("image_uri", filePath);
                            bundle.PutBoolean("enableDelete", true);
                            dialogFragment.Arguments = bundle;
                            dialogFragment.Show(fragmentTransaction, "dialog");
                        };
                        FindViewById<LinearLayout>(Resource.Id.ll_chat).AddView(btn);
                        history.filePath = filePath;
                    }
                    // The database file is opened for each message, and the history row is saved
                    // after the view has been added.
                    var db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
                    db.InsertchatHistory(history);
                });

            });
            // Start is called only when disconnected, so repeated calls don't restart a live or
            // connecting connection.
            if (hubconection.State == ConnectionState.Disconnected)
                await hubconection.Start();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // https://developer.android.com/training/basics/intents/result
            if (requestCode != Constants.IMAGE_PICKER_ID || resultCode != Result.Ok || data == null)
                return;
            // Resolves the picked URI to a file path and checks its size against
            // MAX_IMAGE_FILESIZE. An oversized image only gets a toast asking for lower quality.
            try
            {
                var uri = data.Data;
                FileHandler file_handler = new FileHandler();
                string selected_image_path = file_handler.GetPathToImage(uri, this);
                int sizeoffile = file_handler.GetFilesize(selected_image_path);

                if (sizeoffile > Constants.MAX_IMAGE_FILESIZE)
                    Toast.MakeText(this, "حجم تصویر بیش از حد مجاز است!\nلطفا کیفیت تصویر را کاهش دهید.", ToastLength.Long).Show();
                else
                {
                    // A GUID name in the app directory keeps repeated picks from overwriting each
                    // other.
                    string filename = Guid.NewGuid().ToString() + ".jpg";
                    string save_path = System.IO.Path.Combine(file_handler.GetAppDirectoryAbsolutePath(this), filename);
                    ImageHandler imageHandler = new ImageHandler();
                    // This work is not awaited, so OnActivityResult returns at once, and
                    // exceptions inside these tasks don't reach the catch below.
                    Task.Run(() =>
                    {
                        Task.Run(async () =>
                        {
                            // get options from input stream
                            BitmapFactory.Options options = await imageHandler.GetBitmapOptionsAsync(selected_image_path);

                            // decode the Bitmap from the input stream
                            // and resample the image down to an appropriate size
                            // be mindful of the memory being used, as loading a bitmap is memory intensive!
                            Bitmap resampled_image = await imageHandler.LoadScaledDownBitmapForDisplayAsync(selected_image_path, options, 720, 720);
                            // The awaited helpers must finish before compression, since they
                            // supply the bitmap that gets saved.
                            Bitmap image = resampled_image;

                            // compress and save to file in the background
                            await Task.Run(() =>
                            {
                                // The compressed file has to be written to save_path before
                                // AddImage builds a URI from it, so the two calls must stay in
                                // this order.
                                imageHandler.CompressImage(image, save_path, Constants.REQ_IMAGE_FILESIZE, 80);
                                AddImage(save_path);
                            });
                        });
                    });
                }
            }
            catch (Exception ex)
            {
                Log.Debug("TEST", ex.ToString());
            }
        }

        /// <summary>
        /// Called from a background task, so it switches to the UI thread before touching uris, the
        /// hub and the views.
        /// </summary>
        protected void AddImage(string image_path)
        {
            RunOnUiThread(() =>
            {
                Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(image_path));
                // The URI is added before "File" is sent, so when the message comes back the
                // handler picks this entry as the last one.
                uris.Add(uri);
                try
                {
                    // Invoke is not awaited, so only a synchronous throw is caught here; a failed
                    // send task goes unobserved.
                    chatproxy.Invoke("SendMessage", "File", BackGround, UserName, who, chatBase.reqId);
                }
                catch (Exception)
                {
                }
                // Only the first image adds a thumbnail button; later images just notify the
                // adapter. The thumbnail always opens uris[0], read when it is clicked.
                if (image_adapter == null)
                {
                    image_adapter = new ImageAdapter(this, uris);
                    ImageButton imagebutton = new ImageButton(this);
                    // Decodes the saved file for the thumbnail, which is fixed at 80×80 below.
                    var myImageBitmap = GetImageBitmapFromUrl(uri.Path);
                    imagebutton.SetImageBitmap(myImageBitmap);
                    imagebutton.LayoutParameters = new LinearLayout.LayoutParams(-2, -2)
                    {
                        TopMargin = 10,
                        BottomMargin = 10,
                        LeftMargin = 10,
                        RightMargin = 10,
                        Gravity = Android.Views.GravityFlags.Right,
                        Height = 80,
                        Width = 80,
                    };
                    imagebutton.Click += delegate
                    {
                        var fragmentTransaction = FragmentManager.BeginTransaction();
                        var dialogFragment = AttachedImageDialogFragment.newInstance();
                        var bundle = new Bundle();
                        bundle.PutString("image_uri", uris[0].ToString());
                        bundle.PutBoolean("enableDelete", true);
                        dialogFragment.Arguments = bundle;
                        dialogFragment.Show(fragmentTransaction, "dialog");
                    };
                    FindViewById<LinearLayout>(Resource.Id.ll_chat).AddView(imagebutton);
                }
                else
                {

                    image_adapter.NotifyDataSetChanged();
                }

            });
        }
        /// <summary>
        /// Reads the bytes at the given location synchronously with WebClient and decodes them;
        /// returns null when no bytes come back.
        /// </summary>
        private Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new System.Net.WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }

        /// <summary>
        /// The subscription is disposed and the connection stopped before the activity closes, so
        /// no handler runs after that.
        /// </summary>
        public override void OnBackPressed()
        {
            chatSubscription.Dispose();
            hubconection.Stop();
            base.OnBackPressed();
        }

    }
}
