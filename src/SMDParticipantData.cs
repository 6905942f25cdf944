/*
 * Keeps a DataTable of participant attendance with one row per participant id, filled from
 * trace-listener ParticipantContainer objects. The constructor creates four string columns and
 * makes Participant_Id the primary key. AddRowtoParticipantAttendanceDetails relies on that key to
 * choose between updating an existing row and adding a new one. A caller can swap in another table
 * through the settable property, and the update path then depends on that table having the same
 * columns and key.
 */
using System;
using System.Data;
using LandeNia.TraceListeners.Data;
namespace LandeNia
{
    /// <summary>
    /// Class to implement various methods on the Participant Data obtained through Logging using Trace Listeners
    /// </summary>
    public class SMDParticipantData
    {
        DataTable dtParticipantAttendanceDetails;
        /// <summary>
        /// Scratch row reused across calls. It is overwritten by each new-row attempt and added to
        /// the table only when one of the insertion branches below succeeds.
        /// </summary>
        DataRow row;
        public SMDParticipantData()
        {
            ParticipantApptendanceDetails = new DataTable();
            ParticipantApptendanceDetails.Columns.Add("Participant_Id",typeof(string));
            ParticipantApptendanceDetails.Columns.Add("Participant_Name", typeof(string));
            ParticipantApptendanceDetails.Columns.Add("Group_Name", typeof(string));
            dtParticipantAttendanceDetails.Columns.Add("Attendance_Status", typeof(string));
            ParticipantApptendanceDetails.PrimaryKey = new DataColumn[] { ParticipantApptendanceDetails.Columns["Participant_Id"] };
        }
        /// <summary>
        /// Updates the row of an id already in the table, otherwise adds a new row; a participant
        /// with no ParticipantData changes nothing.
        /// </summary>
        public void AddRowtoParticipantAttendanceDetails(ParticipantContainer participant)
        {
            // Rows.Contains looks up the primary key set in the constructor, and a table without a
            // primary key makes this call throw.
            if (ParticipantApptendanceDetails.Rows.Contains(participant.Id))
            {
                if (participant.ParticipantData != null)
                {
                    DataRow[] drr = ParticipantApptendanceDetails.Select("Participant_Id ='" + participant.Id + "'");
                    // Name parts are joined with single spaces, so a blank middle name gives a
                    // double space: Ann, empty, Lee becomes "Ann  Lee".
                    drr[0]["Participant_Name"] = participant.ParticipantData.FirstName + " " + participant.ParticipantData.MiddleName + " " + participant.ParticipantData.LastName;

                    // Both sides are lowercased so "True" and "true" count as equal, and the cell
                    // is written only on a real change.
                    if (drr[0]["Attendance_Status"].ToString().ToLower() != participant.ParticipantData.Present.ToString().ToLower())
                    {
                        drr[0]["Attendance_Status"] = participant.ParticipantData.Present.ToString().ToLower();
                    }
                }                    
            }
            else if (participant.ParticipantData != null)
            {
                row = ParticipantApptendanceDetails.NewRow();
                // When seat data is present, only seat types exactly equal to Delegate or Chairman
                // are inserted, and any other seat type leaves the table unchanged.
                if (participant.Seat !=null && participant.Seat.SeatData !=null)
                {

                    if (participant.Seat.SeatData.SeatType == "Delegate" || participant.Seat.SeatData.SeatType == "Chairman")
                    {
                        row["Participant_Id"] = participant.Id;
                        row["Participant_Name"] = participant.ParticipantData.FirstName + " " + participant.ParticipantData.MiddleName + " " + participant.ParticipantData.LastName;
                        if (participant.Group != null)
                        {
                            row["Group_Name"] = participant.Group.Name;
                        }
                        row["Attendance_Status"] = participant.ParticipantData.Present.ToString().ToLower();
                        ParticipantApptendanceDetails.Rows.Add(row);
                    }
                }
                else if (participant.Id != 0)
                {
                    row["Participant_Id"] = participant.Id;
                    row["Participant_Name"] = participant.ParticipantData.FirstName + " " + participant.ParticipantData.MiddleName + " " + participant.ParticipantData.LastName;
                    if (participant.Group != null)
                    {
                        row["Group_Name"] = participant.Group.Name;
                    }
                    row["Attendance_Status"] = participant.ParticipantData.Present.ToString().ToLower();
                    ParticipantApptendanceDetails.Rows.Add(row);
                }
            }
        }
        public DataTable ParticipantApptendanceDetails
        {
            get
            {
                return dtParticipantAttendanceDetails;
            }
            set
            {
                dtParticipantAttendanceDetails = value;
            }
        }
    }
}
