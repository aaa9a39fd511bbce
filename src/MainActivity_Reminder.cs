/*
 * Declares an empty internal class in the app namespace; its imports bring in Android widgets,
 * HTTP, JSON and preferences, but it has no members that use them.
 */
namespace Jalbero.Apk.NobatDarman
{
    using Android.App;
    using Android.Widget;
    using Android.OS;
    using Android.Support.V4.Widget;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Content;
    using Android.Util;
    using System.Net.Http;
    using Newtonsoft.Json;
    using System.Net.Http.Headers;
    using Jalbero.Apk.NobatDarman.DataModel;
    using Jalbero.Apk.NobatDarman.DataHelper;
    using Android.Graphics;
    using Android.Preferences;

    internal class MainActivity_Reminder
	{
	}
}
