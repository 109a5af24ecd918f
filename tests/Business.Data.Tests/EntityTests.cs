/*
 * Checks entity behaviour through INotifyPropertyChanged and IDataErrorInfo: which change notices
 * a setter raises, the messages the indexer builds from validation attributes, and enum
 * descriptions read from resources. A small reflection helper reads the DescriptionAttribute from
 * an enum member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Business.Data;
using Xunit;

namespace Business.Data.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Subscribes before any change and returns the list the handler keeps filling, so callers
        /// read it after setting properties.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void SettingAPropertyRaisesItsNameAndStoresTheValue()
        {
            var line = new Sales_invoice();
            var lineNames = Raised(line);
            line.qty = 4;
            Assert.Equal(4, line.qty);
            // Setting qty also raises amount, in that order, while an item name raises only its
            // own name.
            Assert.Equal(new[] { "qty", "amount" }, lineNames);

            var item = new Items();
            var itemNames = Raised(item);
            item.name = "Rice";
            Assert.Equal("Rice", item.name);
            Assert.Equal(new[] { "name" }, itemNames);
        }

        [Fact]
        public void ValidationReportsTheFirstAttributeMessage()
        {
            IDataErrorInfo item = new Items { name = "" };
            // Each failing case returns one message, and a valid value gives the empty string, not
            // null.
            Assert.Equal("This field is required.", item["name"]);

            ((Items)item).name = new string('x', 91);
            Assert.Equal("The field name must be a string with a maximum length of 90.", item["name"]);

            ((Items)item).name = "Rice";
            Assert.Equal("", item["name"]);

            // A 13-digit bill_no passes when every property is validated.
            var line = new PO_invoice { bill_no = 1234567890123, qty = 2, rate = 10 };
            Assert.True(Validator.TryValidateObject(line, new ValidationContext(line), new List<ValidationResult>(), true));
        }

        [Fact]
        public void LineIndexersFlagMissingValues()
        {
            IDataErrorInfo purchase = new Purchase_invoice();
            Assert.Equal("This field is required.", purchase["rate"]);
            // A missing item returns the short code ITEM rather than a sentence.
            Assert.Equal("ITEM", purchase["Item_Id"]);

            IDataErrorInfo estimation = new Estimation_details();
            Assert.Equal("The value must be greater than 0.", estimation["qty"]);
        }

        [Fact]
        public void ValidatingAnUnknownPropertyThrows()
        {
            IDataErrorInfo item = new Items();
            var error = Assert.Throws<ArgumentException>(() => item["nope"]);
            // StartsWith allows for a parameter-name suffix that ArgumentException adds to its
            // message when one is given.
            Assert.StartsWith("Invalid parameter.", error.Message);
        }

        [Fact]
        public void EnumDescriptionsComeFromTheResources()
        {
            Assert.Equal("Administrator", Description(Constants.AccessRights.Administrator));
            Assert.Equal("Raw Material", Description(Constants.BOM_Type.RawMaterial));
        }

        private static string Description(Enum value)
        {
            // GetCustomAttribute<DescriptionAttribute> also finds LocalizedDescriptionAttribute, a
            // subclass whose Description reads the resource in the current UI culture.
            return value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}
