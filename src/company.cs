
/*
 * Holds one company's settings record in the Business.Data namespace, with Branch_Id marked as the
 * Dapper key. Most properties store and read their value through the base class's GetValue and
 * SetValue, each keyed by a lambda that names the property itself. A few are plain auto-properties
 * that skip that storage entirely. Setters clean up input in three ways: some turn null or empty
 * into null and trim, some trim only when not null, and the rest store the value as given. The
 * StringLength attributes state maximum lengths, but no setter here checks them.
 */
namespace Business.Data
{
    /// <summary>
    /// Every GetValue/SetValue pair must name its own property in the lambda. Copying a line
    /// without renaming both lambdas would make two properties share one stored value.
    /// </summary>
    public class company : PropertyChangedNotification
    {
        #region Constructor

        #endregion

        #region Member Variables

        /// <summary>
        /// The Dapper Key attribute marks Branch_Id as this record's key. Its type is long, not
        /// int.
        /// </summary>
        [Dapper.Key]
        public long Branch_Id { get { return GetValue(() => Branch_Id); } set { SetValue(() => Branch_Id,value); } }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string name { get { return GetValue(() => name)?.Trim(); } set { SetValue(() => name, value); } }
        /// <summary>
        /// The logo bytes are stored as given, with no length attribute.
        /// </summary>
        public byte[] company_logo { get { return GetValue(() => company_logo); } set { SetValue(() => company_logo, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string mail_name { get { return GetValue(() => mail_name); } set { SetValue(() => mail_name, (value == null || value == "") ? null : value.Trim()); } }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string address1 { get { return GetValue(() => address1); } set { SetValue(() => address1, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string address2 { get { return GetValue(() => address2); } set { SetValue(() => address2, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string phone { get { return GetValue(() => phone); } set { SetValue(() => phone, (value == null || value == "") ? null : value.Trim()); } }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string email { get { return GetValue(() => email); } set { SetValue(() => email, (value == null || value == "") ? null : value.Trim()); } }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string status { get { return GetValue(() => status); } set { SetValue(() => status, value); } }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string pano { get { return GetValue(() => pano); } set { SetValue(() => pano, (value == null || value == "") ? null : value.Trim()); } }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string it_no { get { return GetValue(() => it_no); } set { SetValue(() => it_no, (value == null || value == "") ? null : value.Trim()); } }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string tin_no { get { return GetValue(() => tin_no); } set { SetValue(() => tin_no, (value == null || value == "") ? null : value.Trim()); } }

        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Properator { get { return GetValue(() => Properator); } set { SetValue(() => Properator, value); } }
        public System.DateTime? last_date_of_entry { get { return GetValue(() => last_date_of_entry); } set { SetValue(() => last_date_of_entry, value); } }
        /// <summary>
        /// Unlike last_date_of_entry, Period is not nullable.
        /// </summary>
        public System.DateTime Period { get { return GetValue(() => Period); } set { SetValue(() => Period, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string adminpassword { get { return GetValue(() => adminpassword); } set { SetValue(() => adminpassword, (value == null || value == "") ? null : value.Trim()); } }
        public bool? hide_Company { get { return GetValue(() => hide_Company); } set { SetValue(() => hide_Company, value); } }
        public string company_meta { get { return GetValue(() => company_meta); } set { SetValue(() => company_meta, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string application_vershion { get { return GetValue(() => application_vershion); } set { SetValue(() => application_vershion, value); } }
        public bool? show_name_in_title { get { return GetValue(() => show_name_in_title); } set { SetValue(() => show_name_in_title, value); } }
        public bool? IsStartupCompany { get { return GetValue(() => IsStartupCompany); } set { SetValue(() => IsStartupCompany, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string trial_slno { get; set; }
        public string Sales_bill_Summary_Info { get { return GetValue(() => Sales_bill_Summary_Info); } set { SetValue(() => Sales_bill_Summary_Info, value); } }

        public string Currency_Symbol { get { return GetValue(() => Currency_Symbol); } set { SetValue(() => Currency_Symbol, value); } }
        public string Currency_Formal_Name { get { return GetValue(() => Currency_Formal_Name); } set { SetValue(() => Currency_Formal_Name, value); } }
        /// <summary>
        /// The currency flags are non-nullable bools, unlike hide_Company and show_name_in_title,
        /// which can be null.
        /// </summary>
        public bool Currency_Suffix_Symbol_To_Amount { get { return GetValue(() => Currency_Suffix_Symbol_To_Amount); } set { SetValue(() => Currency_Suffix_Symbol_To_Amount, value); } }
        public bool Currency_SpaceBetween_Symbol { get { return GetValue(() => Currency_SpaceBetween_Symbol); } set { SetValue(() => Currency_SpaceBetween_Symbol, value); } }
        public bool Currency_ShowAmountInMillion { get { return GetValue(() => Currency_ShowAmountInMillion); } set { SetValue(() => Currency_ShowAmountInMillion, value); } }
        /// <summary>
        /// The setter does not check the range, so negative decimal places are stored as given.
        /// </summary>
        public int Currency_No_Of_DecimalPlace { get { return GetValue(() => Currency_No_Of_DecimalPlace); } set { SetValue(() => Currency_No_Of_DecimalPlace, value); } }
        public string Currency_Rep_Word_After_Decimal{ get { return GetValue(() => Currency_Rep_Word_After_Decimal); } set { SetValue(() => Currency_Rep_Word_After_Decimal, value); } }
        public int Currency_No_Of_DecimalPlace_AmountWord { get { return GetValue(() => Currency_No_Of_DecimalPlace_AmountWord); } set { SetValue(() => Currency_No_Of_DecimalPlace_AmountWord, value); } }
        ///Alternative Currency Setting
        public bool EnableAltCurrency { get { return GetValue(() => EnableAltCurrency); } set { SetValue(() => EnableAltCurrency, value); } }
        /// <summary>
        /// The conversion rate is nullable, and its setter does not depend on EnableAltCurrency. A
        /// rate can be stored while the alternative currency is off.
        /// </summary>
        public decimal? AltCurrencyConvertionRate { get { return GetValue(() => AltCurrencyConvertionRate); } set { SetValue(() => AltCurrencyConvertionRate, value); } }
        public string AltCurrency_Symbol { get { return GetValue(() => AltCurrency_Symbol); } set { SetValue(() => AltCurrency_Symbol, value); } }
        public string AltCurrency_Formal_Name { get { return GetValue(() => AltCurrency_Formal_Name); } set { SetValue(() => AltCurrency_Formal_Name, value); } }
        public int AltCurrency_No_Of_DecimalPlace { get { return GetValue(() => AltCurrency_No_Of_DecimalPlace); } set { SetValue(() => AltCurrency_No_Of_DecimalPlace, value); } }
        public string AltCurrency_Rep_Word_After_Decimal { get { return GetValue(() => AltCurrency_Rep_Word_After_Decimal); } set { SetValue(() => AltCurrency_Rep_Word_After_Decimal, value); } }

        ///free fld
        public string fld1 { get { return GetValue(() => fld1); } set { SetValue(() => fld1, value); } }
        public string fld2 { get { return GetValue(() => fld2); } set { SetValue(() => fld2, value); } }
        public string fld3 { get { return GetValue(() => fld3); } set { SetValue(() => fld3, value); } }
        public string fld4 { get { return GetValue(() => fld4); } set { SetValue(() => fld4, value); } }
        public string fld5 { get { return GetValue(() => fld5); } set { SetValue(() => fld5, value); } }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string state { get { return GetValue(() => state); } set { SetValue(() => state, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string country { get { return GetValue(() => country); } set { SetValue(() => country, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string zipcode { get { return GetValue(() => zipcode); } set { SetValue(() => zipcode, value != null ? value.Trim() : value); } }

        /// <summary>
        /// TrialFromDate and TrialDuration are auto-properties held outside the base class storage,
        /// so they are not set through SetValue.
        /// </summary>
        public System.DateTime? TrialFromDate { get; set; }
        public int TrialDuration { get; set; }
        public string IPAddress { get { return GetValue(() => IPAddress)?.Trim(); } set { SetValue(() => IPAddress, (value == null || value == "") ? null : value.Trim()); } }
        /// <summary>
        /// The setter does not check whether the port is in range.
        /// </summary>
        public int Port { get { return GetValue(() => Port); } set { SetValue(() => Port, value); } }
        /// <summary>
        /// CompanyIdentity is an auto-property, so it bypasses GetValue/SetValue.
        /// </summary>
        public string CompanyIdentity { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ship_to_name { get { return GetValue(() => ship_to_name); } set { SetValue(() => ship_to_name, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string ship_to_address1 { get { return GetValue(() => ship_to_address1); } set { SetValue(() => ship_to_address1, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string ship_to_address2 { get { return GetValue(() => ship_to_address2); } set { SetValue(() => ship_to_address2, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ship_to_city { get { return GetValue(() => ship_to_city); } set { SetValue(() => ship_to_city, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ship_to_state { get { return GetValue(() => ship_to_state); } set { SetValue(() => ship_to_state, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string ship_to_country { get { return GetValue(() => ship_to_country); } set { SetValue(() => ship_to_country, value != null ? value.Trim() : value); } }
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string ship_to_zipcode { get { return GetValue(() => ship_to_zipcode); } set { SetValue(() => ship_to_zipcode, value != null ? value.Trim() : value); } }
        /// <summary>
        /// A 12-character limit is declared here, against 50 for phone. Unlike phone, an empty
        /// value stays "" and is not turned into null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string ship_to_phone { get { return GetValue(() => ship_to_phone); } set { SetValue(() => ship_to_phone, value != null ? value.Trim() : value); } }

        /// <summary>
        /// FYDBPrevious and FYDBNext are plain auto-properties, stored outside the base class and
        /// not trimmed.
        /// </summary>
        public string FYDBPrevious { get; set; }
        public string FYDBNext { get; set; }
        #endregion
    }
}
