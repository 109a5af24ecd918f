/*
 * Bundles single settings records and several lookup lists into one object, so they can be passed
 * or serialized as a unit; every property starts null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Business.Data
{
    /// <summary>
    /// Runtime serialization of this object also needs each referenced type to be serializable.
    /// </summary>
    [Serializable()]
    public class DefaultsDataOnLoad
    {
        public company CompanySettings { get; set; }
        public List<SystemParameter> SystemParameter { get; set; }
        public defaults DefaultSettings { get; set; }
        public List<Payment_mode> PaymentModeColl { get; set; }

        public List<Branch_Info> BranchInfo { get; set; }

        public List<Sync_Module> SyncModuleInfo { get; set; }

        public List<Locations> LocationsColl { get; set; }

        public SMS_Settings SMSSettings { get; set; }

        public Email_Settings EmailSettings { get; set; }

        public List<Label_Info> LabelInfo { get; set; }
    }
}
