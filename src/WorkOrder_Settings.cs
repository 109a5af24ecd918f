/*
 * Holds per-branch settings for estimates, work orders and material transfers. These cover running
 * document numbers, printer names, a bill format, print and preview switches, notification flags,
 * and who last changed the row and when. Every property reads and writes through the inherited
 * GetValue and SetValue, passing a lambda that names the property itself, so no values are kept in
 * fields here. Branch_Id is the key, and the number counters carry [IgnoreUpdate]. Each setter
 * only passes its value to SetValue, with no checks of its own.
 */
using Dapper;
using System;

namespace Business.Data
{
    public class WorkOrder_Settings:PropertyChangedNotification
    {

        /// <summary>
        /// [Key] marks Branch_Id as the row identifier, so a keyed read or update addresses one
        /// settings record per branch value.
        /// </summary>
        [Key]
        public Int64 Branch_Id
        {
            // The getter and setter pass the same lambda naming Branch_Id, and keeping the two
            // identical is what ties the read to the write.
            get { return GetValue<Int64>(() => Branch_Id); }
            set { SetValue(() => Branch_Id, value); }
        }
        /// <summary>
        /// Estimationt_No is marked [IgnoreUpdate], as are WorkOrder_No, MaterialIN_No and
        /// MaterialOUT_No below. An update that honors the attribute will not write back the
        /// counter value this object holds.
        /// </summary>
        [IgnoreUpdate]
        public Int64 Estimationt_No
        {
            get { return GetValue<Int64>(() => Estimationt_No); }

            set { SetValue(() => Estimationt_No, value); }

        }
        /// <summary>
        /// Estimation_printer_name is a string and may be null. It sits with EstimationBill_Format
        /// and the two estimate print flags as the estimate printing group.
        /// </summary>
        public string Estimation_printer_name
        {
            get { return GetValue<string>(() => Estimation_printer_name); }
            set { SetValue(() => Estimation_printer_name, value); }
        }
        public Int64 EstimationBill_Format
        {
            get { return GetValue<Int64>(() => EstimationBill_Format); }
            set { SetValue(() => EstimationBill_Format, value); }
        }
        /// <summary>
        /// EstimatePrint and EstimatePrintpreview are independent booleans; nothing here links them
        /// or stops both being true.
        /// </summary>
        public bool EstimatePrint
        {
            get { return GetValue<bool>(() => EstimatePrint); }
            set
            {
                SetValue(() => EstimatePrint, value);
            }
        }
        public bool EstimatePrintpreview
        {
            get { return GetValue<bool>(() => EstimatePrintpreview); }
            set
            {
                SetValue(() => EstimatePrintpreview, value);
            }
        }

        /// <summary>
        /// Follows the same [IgnoreUpdate] rule as Estimationt_No, so updates leave this counter
        /// out.
        /// </summary>
        [IgnoreUpdate]
        public Int64 WorkOrder_No
        {
            get { return GetValue<Int64>(() => WorkOrder_No); }
            set { SetValue(() => WorkOrder_No, value); }
        }

        [IgnoreUpdate]
        public Int64 MaterialIN_No
        {
            get { return GetValue<Int64>(() => MaterialIN_No); }
            set { SetValue(() => MaterialIN_No, value); }
        }

        [IgnoreUpdate]
        public Int64 MaterialOUT_No
        {
            get { return GetValue<Int64>(() => MaterialOUT_No); }
            set { SetValue(() => MaterialOUT_No, value); }
        }

        /// <summary>
        /// The work-order printing set mirrors the estimate one, with an enable flag, a preview
        /// flag and WorkOrderPrinterName, but has no bill format of its own.
        /// </summary>
        public bool WorkOrderPrintEnable
        {
            get { return GetValue<bool>(() => WorkOrderPrintEnable); }
            set
            {
                SetValue(() => WorkOrderPrintEnable, value);
            }
        }

        public bool WorkOrderPrintPreview
        {
            get { return GetValue<bool>(() => WorkOrderPrintPreview); }
            set
            {
                SetValue(() => WorkOrderPrintPreview, value);
            }
        }

        public string WorkOrderPrinterName
        {
            get { return GetValue<string>(() => WorkOrderPrinterName); }
            set { SetValue(() => WorkOrderPrinterName, value); }
        }


        /// <summary>
        /// The three WO notification flags are plain booleans; this class sends nothing and only
        /// carries the chosen options.
        /// </summary>
        public bool WOSMSNotification
        {
            get { return GetValue<bool>(() => WOSMSNotification); }
            set
            {
                SetValue(() => WOSMSNotification, value);
            }
        }

        public bool WOEmailNotification
        {
            get { return GetValue<bool>(() => WOEmailNotification); }
            set
            {
                SetValue(() => WOEmailNotification, value);
            }
        }

        public bool WONotifyOnComplete
        {
            get { return GetValue<bool>(() => WONotifyOnComplete); }
            set
            {
                SetValue(() => WONotifyOnComplete, value);
            }
        }

        /// <summary>
        /// Transfer-out and transfer-in each get their own enable, preview and printer-name
        /// properties, so the two directions can be set differently.
        /// </summary>
        public bool MaterialTransferOutPrintEnable
        {
            get { return GetValue<bool>(() => MaterialTransferOutPrintEnable); }
            set
            {
                SetValue(() => MaterialTransferOutPrintEnable, value);
            }
        }

        public bool MaterialTransferOutPrintPreview
        {
            get { return GetValue<bool>(() => MaterialTransferOutPrintPreview); }
            set
            {
                SetValue(() => MaterialTransferOutPrintPreview, value);
            }
        }

        public string MaterialTransferOutPrinterName
        {
            get { return GetValue<string>(() => MaterialTransferOutPrinterName); }
            set { SetValue(() => MaterialTransferOutPrinterName, value); }
        }

        public bool MaterialTransferInPrintEnable
        {
            get { return GetValue<bool>(() => MaterialTransferInPrintEnable); }
            set
            {
                SetValue(() => MaterialTransferInPrintEnable, value);
            }
        }

        public bool MaterialTransferInPrintPreview
        {
            get { return GetValue<bool>(() => MaterialTransferInPrintPreview); }
            set
            {
                SetValue(() => MaterialTransferInPrintPreview, value);
            }
        }

        public string MaterialTransferInPrinterName
        {
            get { return GetValue<string>(() => MaterialTransferInPrinterName); }
            set { SetValue(() => MaterialTransferInPrinterName, value); }
        }

        /// <summary>
        /// modifiedBy and modifiedOn are nullable, so a row can hold no modifier or time. They lack
        /// [IgnoreUpdate], so an update writes them along with the other settings.
        /// </summary>
        public Int64? modifiedBy
        {
            get { return GetValue<Int64?>(() => modifiedBy); }
            set { SetValue(() => modifiedBy, value); }
        }

        public DateTime? modifiedOn
        {
            get { return GetValue<DateTime?>(() => modifiedOn); }
            set { SetValue(() => modifiedOn, value); }
        }
    }
}
