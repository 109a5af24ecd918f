/*
 * Describes a user account: credentials, branch and default location, culture, lock state, two
 * security question and answer pairs, and a list of roles. Every property except Id and Roles is
 * read and written through the inherited GetValue and SetValue helpers, and four string setters
 * first pass the value through Crypto.EncryptIfPlain. The Required attributes take their
 * validation message from ErrorResources under the RequiredField key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Business.Data;
using LocalResources;
using Resources = LocalResources.ErrorResources;
using Common;


namespace Business.Data
{
    /// <summary>
    /// Account row mapped by Dapper.SimpleCRUD. Once set, the password, e-mail, theme and printer
    /// name hold ciphertext: plaintext assigned to them is encrypted, ciphertext is kept.
    /// </summary>
    public class Users : PropertyChangedNotification
    
    {

        /// <summary>
        /// Roles starts as an empty list, so callers can add roles at once; a later assignment can
        /// still replace it, null included.
        /// </summary>
        public Users()
        {
            this.Roles = new List<UsersRole>();

        }

        /// <summary>
        /// Required here is named through the Dapper namespace. The other properties use the
        /// DataAnnotations Required with a localized message.
        /// </summary>
        [Dapper.RequiredAttribute()]
        [Dapper.Key]
        public long Id { get; set; }

        /// <summary>
        /// With the DataAnnotations defaults, Required rejects null, empty and whitespace-only
        /// strings.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public string Username
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public string Password
        {
            get { return GetValue<string>(); }
            set
            {
                // Plaintext is encrypted here; ciphertext, such as a value read back from storage,
                // and null are stored as they are.
                SetValue(Crypto.EncryptIfPlain(value));
 
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public long Branch_Id
        {
            get { return GetValue<long>(); }
            set
            {
                SetValue(value);
            }
        }

        public long Default_Loc_Id
        {
            get { return GetValue<long>(); }
            set
            {
                SetValue(value);
            }
        }
        public string Email
        {
            get { return GetValue<string>(); }
            set
            {
                // Same rule as Password: plaintext is stored encrypted, and ciphertext and null pass
                // through unchanged.
                SetValue(Crypto.EncryptIfPlain(value));
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public string LocalCulture
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }

        public System.Nullable<System.DateTime> Last_login_date
        {
            get { return GetValue<System.Nullable<System.DateTime>>(); }
            set
            {
                SetValue(value);
            }
        }

        public bool is_deleted
        {
            get { return GetValue<bool>(); }
            set
            {
                SetValue(value);
            }
        }

        public Nullable<long> modifiedBy
        {
            get { return GetValue<Nullable<long>>(); }
            set
            {
                SetValue(value);
            }
        }

        public Nullable<System.DateTime> modifiedOn
        {
            get { return GetValue<Nullable<System.DateTime>>(); }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// Roles is a plain list outside GetValue and SetValue. Each UsersRole carries its own
        /// UsersId, which this class never sets.
        /// </summary>
        public List<UsersRole> Roles { get; set; }

        /// <summary>
        /// Question1 and Question2 are ints that default to 0 until set. Each is paired with the
        /// Answer property that follows it.
        /// </summary>
        public int Question1
        {

            get { return GetValue<int>(); }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// Unlike Password, the answer is stored exactly as assigned, with no EncryptIfPlain step.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public string Answer1
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }

        public int Question2
        {

            get { return GetValue<int>(); }
            set
            {
                SetValue(value);
            }


        }

        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "RequiredField")]
        public string Answer2
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// Is_locked and Locked_Datetime are separate values, and this class enforces no link
        /// between them.
        /// </summary>
        public bool Is_locked
        {
            get { return GetValue<bool>(); }
            set
            {
                SetValue(value);
            }
        }

        public System.Nullable<System.DateTime> Locked_Datetime
        {
            get { return GetValue<System.Nullable<System.DateTime>>(); }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// The getter returns the stored value. After a plain theme name is assigned, it therefore
        /// yields ciphertext rather than the name that was set.
        /// </summary>
        public string SelectedTheme
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(Crypto.EncryptIfPlain(value));
            }
        }

        /// <summary>
        /// The same applies here: reading returns the encrypted form of whatever plain printer name
        /// was assigned.
        /// </summary>
        public string Default_Printer_Name
        {
            get { return GetValue<string>(); }
            set
            {
                SetValue(Crypto.EncryptIfPlain(value));
            }
        }

    }
}
