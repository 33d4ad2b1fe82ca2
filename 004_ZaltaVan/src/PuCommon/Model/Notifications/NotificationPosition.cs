namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Where a notification is placed on the host window. TopRight and BottomLeft are the older
    /// names of Right and Left: each pair is placed at the same x.
    /// </summary>
    public enum NotificationPosition
    {
        Right,
        Left,
        TopRight = Right,
        BottomLeft = Left
    }
}
