/*
 * Holds a company's name, logo, address, contact, numbering and ship-to fields as plain
 * properties. One constructor leaves everything at defaults, and the other copies each matching
 * value from a company object. The date range, title and Location properties are marked not
 * editable for Dapper and are never filled by that copy.
 */
namespace Business.Data;

using System;
using Dapper;

public class company_Info
{
    /// <summary>
    /// Leaves every string and the logo null and both dates at DateTime.MinValue, for callers that
    /// set properties one by one.
    /// </summary>
    public company_Info()
    {
    }

    /// <summary>
    /// A null obj throws NullReferenceException on the first read. Strings are assigned by
    /// reference, which is harmless because they are immutable.
    /// </summary>
    public company_Info(company obj)
    {
        this.name = obj.name;
        // The logo bytes are cloned rather than shared, so later edits to this array leave the
        // source company's logo untouched; a null logo stays null.
        this.company_logo = obj.company_logo == null ? null : (byte[])obj.company_logo.Clone();
        this.mail_name = obj.mail_name;
        this.address1 = obj.address1;
        this.address2 = obj.address2;
        this.state = obj.state;
        this.country = obj.country;
        this.zipcode = obj.zipcode;
        this.phone = obj.phone;
        this.email = obj.email;
        this.pano = obj.pano;
        this.it_no = obj.it_no;
        this.tin_no = obj.tin_no;
        this.Properator = obj.Properator;
        this.fld1 = obj.fld1;
        this.fld2 = obj.fld2;
        this.fld3 = obj.fld3;
        this.fld4 = obj.fld4;
        this.fld5 = obj.fld5;
        this.ship_to_name = obj.ship_to_name;
        this.ship_to_address1 = obj.ship_to_address1;
        this.ship_to_address2 = obj.ship_to_address2;
        this.ship_to_city = obj.ship_to_city;
        this.ship_to_state = obj.ship_to_state;
        this.ship_to_country = obj.ship_to_country;
        this.ship_to_zipcode = obj.ship_to_zipcode;
        this.ship_to_phone = obj.ship_to_phone;
    }

    public string name { get; set; }
    public byte[] company_logo { get; set; }
    public string mail_name { get; set; }
    public string address1 { get; set; }
    public string address2 { get; set; }
    public string state { get; set; }
    public string country { get; set; }
    public string zipcode { get; set; }
    public string phone { get; set; }
    public string email { get; set;  }
    public string pano { get; set; }
    public string it_no { get; set; }
    public string tin_no { get; set; }
    public string Properator { get; set; }
    public string fld1 { get; set; }
    public string fld2 { get; set; }
    public string fld3 { get; set; }
    public string fld4 { get; set; }
    public string fld5 { get; set; }
    /// <summary>
    /// Editable(false) keeps this property out of the columns Dapper writes on insert or update.
    /// </summary>
    [Editable(false)]
    public DateTime fromDate { get; set; }
    [Editable(false)]
    public DateTime toDate { get; set; }
    [Editable(false)]
    public string title { get; set; }
    [Editable(false)]
    public string Location { get; set; }
    public string ship_to_name { get; set; }
    public string ship_to_address1 { get; set; }
    public string ship_to_address2 { get; set; }
    public string ship_to_city { get; set; }
    public string ship_to_state { get; set; }
    public string ship_to_country { get; set; }
    public string ship_to_zipcode { get; set; }
    public string ship_to_phone { get; set; }
}
