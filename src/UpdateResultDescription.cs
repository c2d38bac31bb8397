/*
 * Carries an update's outcome: a self-update result code, an updater result code and the requested
 * actions, all set once in the constructor.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    
    public class UpdateResultDescription
    {
        
        public UpdateResultDescription(int selfUpdateResultCode, int updaterResultCode, string[] requestedActions)
        {
            SelfUpdateResultCode = selfUpdateResultCode;
            UpdaterResultCode = updaterResultCode;
            RequestedActions = requestedActions;
        }

        
        public int SelfUpdateResultCode { get; private set; }

        
        public int UpdaterResultCode { get; private set; }

        
        /// <summary>
        /// The array reference is stored as passed, not copied.
        /// </summary>
        public string[] RequestedActions { get; private set; }



    }
}
