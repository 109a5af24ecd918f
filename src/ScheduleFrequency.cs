/*
 * Holds one named schedule frequency record: an auto-property key plus a FrequencyName kept in the
 * inherited GetValue/SetValue storage.
 */
using Dapper;
using Business.Data;
using System.Data.SqlClient;


namespace Business.Data
{
    public  class ScheduleFrequency : PropertyChangedNotification
    {

        [Key]
        public long Id
        {
            get; set;
        }

        public string FrequencyName
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

       

       

    }
}
