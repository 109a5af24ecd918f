/*
 * Describes one scheduled report: its branch and report, when it runs, where output goes by path,
 * email or file server, and how its last run ended. Every property except Id and ScheduleHistory
 * reads and writes through the inherited GetValue/SetValue storage rather than its own backing
 * field. Four date and identifier properties and ScheduleHistory carry Editable(false), which sets
 * them apart from the other properties.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Business.Data;
using System.Threading.Tasks;
using static Dapper.SqlMapper;
using Task = System.Threading.Tasks.Task;

namespace Business.Data
{
    public class ScheduledReports : PropertyChangedNotification
    {
        /// <summary>
        /// The key is a plain auto-property, so assigning it does not pass through SetValue the way
        /// the other properties do.
        /// </summary>
        [Key]
        [Required]
        public Int64 Id
        {
            get; set;
        }

      
        public Int64 Branch_Id
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }


        public string Description
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
        public Int64 Report_ID
        {
            get { return GetValue<Int64>(); }
            set { SetValue(value); }
        }


        public string Company_Name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Path
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

       
        public string Week
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }
       
        /// <summary>
        /// Hours and Minute are plain ints with no range check here, so any value, negative ones
        /// included, is stored as given.
        /// </summary>
        public int Hours
        {
            get { return GetValue<int>(); }
            set { SetValue(value); }
        }
       
        public int Minute
        {
            get { return GetValue<int>(); }
            set { SetValue(value); }
        }
        /// <summary>
        /// Both run dates are nullable, so a report can be held without any run date set.
        /// </summary>
        public DateTime? Last_Run_Date
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        public DateTime? Next_Run_Date
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        public string Output_Format
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Email_Id
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Email_Subject
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Email_Message
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string File_Server_Path
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Last_Execution_Status
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Failure_Reason
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public string Parameters
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// From_Date and To_Date are longs kept beside the nullable DateTime pair dtFromDate and
        /// dtToDate; nothing in this class converts between the two pairs, so setting one pair
        /// leaves the other unchanged.
        /// </summary>
        public long From_Date
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }

        public long To_Date
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Frequency is a long, the same type as ScheduleFrequency.Id.
        /// </summary>
        public long Frequency
        {
            get { return GetValue<long>(); }
            set { SetValue(value); }
        }

        public long? modifiedBy
        {
            get { return GetValue<long?>(); }
            set { SetValue(value); }
        }

        public  DateTime? modifiedOn
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// The two flags are independent here; nothing stops a report being both disabled and
        /// deleted.
        /// </summary>
        public  bool is_disabled
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        public  bool is_deleted
        {
            get { return GetValue<bool>(); }
            set { SetValue(value); }
        }

        [Editable(false)]
        public DateTime? dtFromDate
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        [Editable(false)]
        public DateTime? dtToDate
        {
            get { return GetValue<DateTime?>(); }
            set { SetValue(value); }
        }

        [Editable(false)]
        public  string unique_report_id
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        [Editable(false)]
        public string upload_folder
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }


        /// <summary>
        /// Like Id, this is an auto-property outside the GetValue/SetValue storage, and it holds
        /// one ScheduledHistory object rather than a list.
        /// </summary>
        [Editable(false)]
        public ScheduledHistory ScheduleHistory { get; set; }



    }
}
