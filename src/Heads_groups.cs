/*
 * Holds one group row with a name, a PRNT_GRP value, a BS_GROUP code of at most one character and
 * a selection flag. Every member except Id is stored through the base class's GetValue and
 * SetValue, keyed by a lambda naming that property.
 */
namespace Business.Data
{
    using LocalResources;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;

    public class Heads_groups : PropertyChangedNotification
    {
        /// <summary>
        /// Unlike Discount_Items.Id, this one is non-nullable and carries no key or column
        /// attribute.
        /// </summary>
        public long Id { get; set; }

        [StringLength(40)]
        public string Group_Name
        {
            get => 
                this.GetValue<string>(() => this.Group_Name);
            set => 
                this.SetValue<string>(() => this.Group_Name, value);
        }

        [StringLength(40)]
        public string PRNT_GRP
        {
            get => 
                this.GetValue<string>(() => this.PRNT_GRP);
            set => 
                this.SetValue<string>(() => this.PRNT_GRP, value);
        }

        [StringLength(1)]
        public string BS_GROUP
        {
            get => 
                this.GetValue<string>(() => this.BS_GROUP);
            set => 
                this.SetValue<string>(() => this.BS_GROUP, value);
        }

        /// <summary>
        /// Marked non-editable through data annotations, though its setter stays public.
        /// </summary>
        [Editable(false)]
        public bool IsSelected
        {
            get => 
                this.GetValue<bool>(() => this.IsSelected);
            set => 
                this.SetValue<bool>(() => this.IsSelected, value);
        }
    }
}
