using Business.Data;
using Dapper;
using System;
using DevExpress.Mvvm;


namespace Business.Data
{
    /// <summary>
    /// Contains the information for the history of reports in the system
    /// </summary>
    public class Reports_Info_version : PropertyChangedNotification
    {
        #region Properties
        /// <summary>
        /// Report Identifier.
        /// </summary>
        [Key]
        [Required]
        public long report_Id
        {
            // report_Id is a plain auto-property, so unlike the other properties it does not go
            // through SetValue and raises no change notification when assigned.
            get;
            set;
        }


        /// <summary>
        /// Last date and time the report version was modified.
        /// </summary>
        [Key]
        [Required]
        public DateTime modifiedOn
        {
            // Together with report_Id this forms the key of a history row, so two versions of the
            // same report need distinct modifiedOn values.
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }

        /// <summary>
        /// Version type
        /// </summary>
        public int version_type
        {
            get { return GetValue(() => version_type); }
            set { SetValue(() => version_type, value); }
        }


        /// <summary>
        /// Report file
        /// </summary>
        public byte[] file
        {
            // Only assigning a new array goes through SetValue; changing bytes inside the existing
            // array bypasses the setter.
            get { return GetValue(() => file); }
            set { SetValue(() => file, value); }
        }


        /// <summary>
        /// ID of user that last modified the report version.
        /// </summary>
        public long? modifiedBy
        {
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }
        #endregion
    }
}
