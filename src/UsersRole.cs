/*
 * Links a user, by UsersId, to a role name and description, with Id mapped to the rowid column.
 * DisplayName and IsSelected are marked non-editable, so Dapper.SimpleCRUD leaves them out of
 * inserts and updates.
 */
using Dapper;

namespace Business.Data
{
    public class UsersRole : PropertyChangedNotification
    {

        [Key]
        [Column("rowid")]
        public  object Id { get; set; }

        

        public long UsersId { get; set; }

                     
                public string Role { get; set; }

        public string Description { get; set; }



        [Editable(false)]
        public string DisplayName { get; set; }

        [Editable(false)]
        public bool IsSelected { get; set; }


    }
}
