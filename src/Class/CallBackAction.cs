/*
 * Implements the action-mode callback with no behaviour: OnCreateActionMode returns false, which
 * tells Android not to start the action mode, and the other handlers do nothing.
 */
using Android.Views;

namespace Jalbero.Apk.NobatDarman.Class
{
   public class CallBackAction : Java.Lang.Object, ActionMode.ICallback
    {
        public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            return false;
        }

        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            return false;
        }

        public void OnDestroyActionMode(ActionMode mode)
        {
        }

        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            return false;
        }
    }
}
