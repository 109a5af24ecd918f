/*
 * Records one run of a scheduled report, linking a branch, a schedule entry and a report by their
 * ids. It also carries nullable timestamps, an integer status, error text, and output and email
 * details. The key is a plain auto-property. Every other value passes through the base class's
 * GetValue and SetValue, each call keyed by a lambda naming its own property, so a copied line
 * needs both lambdas renamed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dapper;
namespace Business.Data
{
    public class ScheduledHistory : PropertyChangedNotification
    {
        /// <summary>
        /// The key is a non-nullable long marked both Key and Required, so a new instance holds 0
        /// until an id is assigned.
        /// </summary>
        [Dapper.Key, Dapper.Required]
        public long Id { get; set; }
        /// <summary>
        /// These three ids are non-nullable longs, so an unset link reads as 0 rather than null.
        /// </summary>
        public long Branch_Id { get { return GetValue(() => Branch_Id); } set { SetValue(() => Branch_Id, value); } }
        public long ScheduleReports_Id { get { return GetValue(() => ScheduleReports_Id); } set { SetValue(() => ScheduleReports_Id, value); } }
        public long Report_ID { get { return GetValue(() => Report_ID); } set { SetValue(() => Report_ID, value); } }
        /// <summary>
        /// Start_Date and Actual_Start_Date are separate nullable values, so either can stay null
        /// while the other is set. End_Date likewise stays null until assigned.
        /// </summary>
        public DateTime? Start_Date { get { return GetValue(() => Start_Date); } set { SetValue(() => Start_Date, value); } }
        public DateTime? Actual_Start_Date { get { return GetValue(() => Actual_Start_Date); } set { SetValue(() => Actual_Start_Date, value); } }
        public DateTime? End_Date { get { return GetValue(() => End_Date); } set { SetValue(() => End_Date, value); } }
        /// <summary>
        /// Status is a plain int with no enum, so its meaning depends on the values the writing
        /// code stores. A new instance starts at 0.
        /// </summary>
        public int Status { get { return GetValue(() => Status); } set { SetValue(() => Status, value); } }
        public string Failure_Reason { get { return GetValue(() => Failure_Reason); } set { SetValue(() => Failure_Reason, value); } }
        public string Error_Log { get { return GetValue(() => Error_Log); } set { SetValue(() => Error_Log, value); } }
        public string Output_Format { get { return GetValue(() => Output_Format); } set { SetValue(() => Output_Format, value); } }
        public string EmailId { get { return GetValue(() => EmailId); } set { SetValue(() => EmailId, value); } }
        public string Email_Subject { get { return GetValue(() => Email_Subject); } set { SetValue(() => Email_Subject, value); } }
        public string Email_Message { get { return GetValue(() => Email_Message); } set { SetValue(() => Email_Message, value); } }
        public string File_Server_Path { get { return GetValue(() => File_Server_Path); } set { SetValue(() => File_Server_Path, value); } }


    }
}
