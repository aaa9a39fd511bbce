/*
 * Receives Firebase push messages with an AES-encrypted body, stores each one in the local message
 * table and raises a notification. OnMessageReceived builds a Message from the data payload,
 * decrypts the body through Decrypt256, saves it, then passes the decrypted text and the title to
 * SendNotification. SendNotification either posts one notification per message or keeps a single
 * summary notification, whose title shows a count kept in shared preferences.
 */
using System;

using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Text;
using Android.Support.V4.App;
using System.Text;
using Jalbero.Apk.NobatDarman.DataModel;
using Jalbero.Apk.NobatDarman.DataHelper;

using Firebase.Messaging;
using System.Net.Http;
using System.Collections.Generic;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Android.Provider;

namespace Jalbero.Apk.NobatDarman
{
	[Service]
	[IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
	public class MyFirebaseMessagingService : FirebaseMessagingService
	{
		const string TAG = "MyFirebaseMsgService";
		// The IV and key are the UTF-8 bytes of these strings, so they must encode to 16 and 32
		// bytes to match the 128-bit block and 256-bit key sizes.
		internal const string AesIV256 = @"AES_IV_PLACEHLDR";
		internal const string AesKey256 = @"AES_KEY_PLACEHOLDER_32_BYTES____";
		public override void OnMessageReceived(RemoteMessage message)
		{
			base.OnMessageReceived(message);
			Log.Debug(TAG, "From: " + message.From);

			// A missing title, appMsgNumid or body key throws KeyNotFoundException, and a
			// non-numeric appMsgNumid makes long.Parse throw, so the message is neither stored nor
			// shown.
			var title = message.Data["title"];

			var msg = new Message
			{
				appMsgNumId = long.Parse(message.Data["appMsgNumid"]),
				subject = title,
				text = Decrypt256(message.Data["body"]),
				sndD = DateTime.Now,
			};

			var path = FileAccessHelper.GetLocalFilePath("Britevel.db");
			var db = new DataBaseHelper(path);

			db.InsertToMessage(msg);


			// Check if message contains a notification payload.
			if (message.GetNotification() != null)
			{
				SendNotification(Decrypt256(message.GetNotification().Body), message.GetNotification().Title, message.Data);
			}
			else {
				SendNotification(Decrypt256(message.Data["body"]), message.Data["title"], message.Data); }
		}
		void SendNotification(string messageBody, string messageTitle, IDictionary<string, string> data = null)
		{
			if (data != null && data.ContainsKey("notification_type") && data["notification_type"] == "separate")
			{
				var intent = new Intent(this, typeof(MainActivity));
				intent.AddFlags(ActivityFlags.ClearTop);
				if (data != null && data.ContainsKey("extras"))
				{
					intent.PutExtra("extras", data["extras"]);
				}
				intent.PutExtra("message", messageBody);
				// A random request code and a random notification id keep each separate
				// notification and its pending intent from replacing earlier ones.
				var pendingIntent = PendingIntent.GetActivity(this, new Random().Next(), intent, PendingIntentFlags.OneShot);
				var notificationBuilder = new NotificationCompat.Builder(this)
						  .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
						  .SetContentTitle(messageTitle)
						  .SetStyle(new NotificationCompat.BigTextStyle().BigText(Html.FromHtml(messageBody)))
						  .SetSmallIcon(Resource.Drawable.ic_notification)
						  .SetContentText(Html.FromHtml(messageBody))
						  .SetAutoCancel(true)
						  .SetContentIntent(pendingIntent);

				var notificationManager = NotificationManager.FromContext(this);

				notificationManager.Notify(new Random().Next(), notificationBuilder.Build());
			}
			else
			{
				// The counter grows by one for every grouped message, so a stored 2 becomes 3 in
				// the new title.
				var preferences = GetSharedPreferences(Resources.GetString(Resource.String.notification_id), FileCreationMode.Private);
				var counter = preferences.GetInt("notification_count", 0);
				counter++;
				preferences.Edit().PutInt("notification_count", counter).Commit();

				var groupMessageBody = string.Format("شما{0} پیام جدید دارید", counter);
				var intent = new Intent(this, typeof(MainActivity));
				intent.AddFlags(ActivityFlags.ClearTop);
				if (data != null && data.ContainsKey("extras"))
				{
					intent.PutExtra("extras", data["extras"]);
				}


				intent.PutExtra("message", messageBody);

				// Fixed request code 0 and notification id 0 make each grouped message replace the
				// previous notification instead of stacking.
				var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

				ISpanned bigText = Html.FromHtml("<p><b>آخرین پیام دریافتی</b></p>" + messageBody);
				// Caps the expanded text at 400 characters: a 450-character rendering keeps its
				// first 397 and gets three dots, giving 400.
				if (bigText.ToString().Length > 400)
				{
					var shortText = new SpannableStringBuilder(bigText, 0, 397);
					bigText = new SpannableStringBuilder(TextUtils.ConcatFormatted(shortText, Html.FromHtml("...", FromHtmlOptions.ModeLegacy)));
				}

				var notificationBuilder = new NotificationCompat.Builder(this)
									  .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
									  .SetContentTitle(groupMessageBody)
									  .SetStyle(new NotificationCompat.BigTextStyle().BigText(bigText))
									  .SetSmallIcon(Resource.Drawable.ic_notification)
									  .SetContentText("نمایش جزِییات بیشتر")
									  .SetAutoCancel(true)
									  .SetContentIntent(pendingIntent);

				var notificationManager = NotificationManager.FromContext(this);
				notificationManager.Notify(0, notificationBuilder.Build());
			}
        }

		// Base64-decodes the text and decrypts it with AES in CBC mode with PKCS7 padding, then
		// reads the result as UTF-16 (Encoding.Unicode), so the sender must encode it that way;
		// bad input throws, and nothing here catches it.
		private string Decrypt256(string text)
		{
			AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
			cipher.BlockSize = 128;
			cipher.KeySize = 256;

			cipher.IV = Encoding.UTF8.GetBytes(AesIV256);
			cipher.Key = Encoding.UTF8.GetBytes(AesKey256);

			cipher.Mode = CipherMode.CBC;
			cipher.Padding = PaddingMode.PKCS7;
			byte[] encryptedBytes = Convert.FromBase64String(text);

			using (ICryptoTransform decryptor = cipher.CreateDecryptor())
			{
				byte[] clearBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
				return Encoding.Unicode.GetString(clearBytes);
			}
		}
	}
}
