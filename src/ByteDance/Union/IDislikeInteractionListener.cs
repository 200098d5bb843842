namespace ByteDance.Union
{
    public interface IDislikeInteractionListener
    {
        /// <summary>
        /// The user picked a reason in the dislike dialog.
        /// </summary>
        /// <param name="position">The reason's position in the list</param>
        /// <param name="reason">The reason's text</param>
        void OnSelected(int position, string reason);

        /// <summary>
        /// The user closed the dislike dialog without picking a reason.
        /// </summary>
        void OnCancel();
    }
}
