/*
 * Wraps one SessionDataContainer in a read-write property; nothing creates or checks it, so it
 * holds its default until set.
 */
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
    /// <summary>
    /// Class to hold Session log data
    /// </summary>
    public class SMDSessionData
    {
        SessionDataContainer sessionData;

        public SessionDataContainer SessionData
        {
            get
            {
                return sessionData;
            }
            set
            {
                sessionData = value;
            }
        }
    }
}
