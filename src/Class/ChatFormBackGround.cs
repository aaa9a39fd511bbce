namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// رنگ صفحه گفتگو
    /// </summary>
    public enum BackGroundColorEnum
    {
        /// <summary>
        /// Explicit values: code relies on these numbers, not on enum order.
        /// </summary>
        ChatColor = 1
    }

    /// <summary>
    /// زمینه پیام های فرستاده شده در گفتگو
    /// </summary>
    public enum ChatFormBackGround
    {
        background10 = 10
    }
}
