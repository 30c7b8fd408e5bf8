namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides controller event consumer.</summary>
    public interface IControllerEventConsumer
    {
        /// <summary>Gets the name.</summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Called when task structure modified, addition, deletion...
        /// </summary>
        /// <remarks>CommunicationLost must be called first.</remarks>
        void OnTaskListChanged();

        /// <summary>Called when a project is loaded from TP.
        /// TaskCollection is recreated.
        /// Warning this method may not be called if the user cancel a project loading.
        /// </summary>
        /// <param name="errors">if set to <c>true</c>, there are errors while loading project.</param>
        void OnProjectLoaded(bool errors);

        /// <summary>
        /// Recreate the TaskCollection. Used when communication is lost with the Controller.
        /// </summary>
        void OnCommunicationLost();
    }
}
