using System;

namespace LandeNia
{
    /// <summary>
    /// This is the basic data format used for a recorded activity.
    /// </summary>
    public class SMDBasicData
    {
        /// <summary>
        /// Holds the time at which the activity you wish to record occurred.
        /// </summary>
        private DateTime dateAndTime;
        /// <summary>
        /// Holds the subject of the activity.
        /// </summary>
        private string activitySubject;

        #region Class Properties

        /// <summary>
        /// The time at which the activity you wish to record occurred.
        /// </summary>
        public DateTime ActivityDateTime
        {
            // No check is made on the value; a property never set reads as DateTime.MinValue.
            set
            {
                //Set the field to the input data.
                this.dateAndTime = value;
            }
            get
            {
                return dateAndTime;
            }
        }
        /// <summary>
        /// The subject of the activity.
        /// </summary>
        public string Subject
        {
            get
            {
                return activitySubject;
            }
            // Any string is stored as given, including null or empty; Subject reads null until
            // assigned.
            set
            {
                activitySubject = value;
            }
        }

        #endregion
    }
}
