/*
 * Holds two record shapes. Backup_details routes its scalar properties through the inherited
 * GetValue/SetValue pair and uses Branch_Id as the Dapper key. RegisterationInfo is a plain class
 * of auto-properties with no base class and no validation, only an Id column mapping.
 */
using Dapper;
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace Business.Data
{
    public class Backup_details : PropertyChangedNotification
    {
        /// <summary>
        /// Qualified as Dapper.Key because System.ComponentModel.DataAnnotations, also imported,
        /// declares a KeyAttribute too, so a bare Key would be ambiguous.
        /// </summary>
        [Dapper.Key]
        public long Branch_Id
        {
            get { return GetValue(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }
        /// <summary>
        /// Directory text is limited to 150 characters, and the file name below to 50.
        /// </summary>
        [StringLength(150)]
        public string backupdir
        {
            get { return GetValue(() => backupdir); }
            set { SetValue(() => backupdir, value); }
        }
        public DateTime? lst_bkp_date
        {
            get { return GetValue(() => lst_bkp_date); }
            set { SetValue(() => lst_bkp_date, value); }
        }
        public DateTime? lst_compac_date
        {
            get { return GetValue(() => lst_compac_date); }
            set { SetValue(() => lst_compac_date, value); }
        }
        [StringLength(50)]
        public string backupfile
        {
            get { return GetValue(() => backupfile); }
            set { SetValue(() => backupfile, value); }
        }
        /// <summary>
        /// Nullable flags let a row leave these options unset, which is distinct from false.
        /// </summary>
        public bool? compresebackup
        {
            get { return GetValue(() => compresebackup); }
            set { SetValue(() => compresebackup, value); }
        }
        public bool? autobackup
        {
            get { return GetValue(() => autobackup); }
            set { SetValue(() => autobackup, value); }
        }
        public string restoreToFileName
        {
            get { return GetValue(() => restoreToFileName); }
            set { SetValue(() => restoreToFileName, value); }
        }
    }
    public class RegisterationInfo
    {
        /// <summary>
        /// Maps Id to the rowid column, and because it is typed as Object, callers must cast it to
        /// the type the database returns.
        /// </summary>
        [Column("rowid")]
        public Object Id { get; set; }
        public string RegistrationId { get; set; }
        public DateTime RegisteredDate { get; set; }
        public string Serial { get; set; }
        public string Salt { get; set; }
        public long NumberOfClients { get; set; }
        public string KeyInfo { get; set; }
        public string Company { get; set; }
        public string AgentName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public long SupportType { get; set; }
        public bool IsEnterprise { get; set; }
        public string EnterpriseType { get; set; }
        public string Enterprise_Partner_Info { get; set; }
        public DateTime? TrialFromDate { get; set; }
        public long TrialDuration { get; set; }
    }
}
