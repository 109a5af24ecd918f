using Business.Data;
using Dapper;
using DevExpress.Mvvm;
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Business.Data
{
    /// <summary>
    /// Contains the information about a report
    /// </summary>
    public class Reports_Info : PropertyChangedNotification
    {
        #region Public Properties


        /// <summary>
        /// Report Identifier.
        /// </summary>
        [Key]
        public long Id { get; set; }

        /// <summary>
        /// Report name.
        /// </summary>
        public String name
        {
            get { return GetValue(() => name); }
            set { SetValue(() => name, value); }
        }

        /// <summary>
        /// Report type.
        /// </summary>
        public int report_type
        {
            get { return GetValue(() => report_type); }
            set { SetValue(() => report_type, value); }
        }

        /// <summary>
        /// Report file
        /// </summary>
        public byte[] file
        {
            // Published file content, kept apart from draft_file. Only assigning a new array goes
            // through SetValue; editing bytes in place does not.
            get { return GetValue(() => file); }
            set { SetValue(() => file, value); }
        }

        /// <summary>
        /// Report draft file
        /// </summary>
        public byte[] draft_file
        {
            // Draft file content, stored next to the published file rather than replacing it.
            get { return GetValue(() => draft_file); }
            set { SetValue(() => draft_file, value); }
        }

        /// <summary>
        /// Report users/roles permission
        /// </summary>
        public string permission
        {
            // Users and roles are held as one string, and this class does not check its content.
            get { return GetValue(() => permission); }
            set { SetValue(() => permission, value); }
        }

        /// <summary>
        /// Report file name
        /// </summary>
        public string filename
        {
            get { return GetValue(() => filename); }
            set { SetValue(() => filename, value); }
        }

        /// <summary>
        /// Report draft state
        /// </summary>
        public bool is_draft
        {
            // This flag is stored on its own; nothing in this class keeps it in step with whether
            // draft_file is set.
            get { return GetValue(() => is_draft); }
            set { SetValue(() => is_draft, value); }
        }

        /// <summary>
        /// Report specific information
        /// </summary>
        public String more_info
        {
            get { return GetValue(() => more_info); }
            set { SetValue(() => more_info, value); }
        }

        /// <summary>
        /// ID of user that last modified the report.
        /// </summary>
        public long? modifiedBy
        {
            // Nullable, so a report can exist with no recorded editor.
            get { return GetValue(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }

        /// <summary>
        /// Last date and time the report was modified.
        /// </summary>
        public DateTime modifiedOn
        {
            // Not nullable, so a report that is never assigned a time keeps DateTime.MinValue,
            // which some database date types cannot store.
            get { return GetValue(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }
        #endregion
    }
}
