/*
 * Record that links one branch id to one location id, keyed by the table's row id rather than by
 * either id.
 */
using Dapper;
using DevExpress.Mvvm;
using LocalResources;
using System;
using System.Dynamic;

namespace Business.Data
{
    public class Branch_Locations : PropertyChangedNotification
    {
        [Key]
        [Column("rowid")] // Ensures Dapper uses `rowid` instead of `Id`
        public object Id { get; set; }
        public Int64 Branch_Id { get; set; }
        public Int64 Loc_Id { get; set; }

    }
}
