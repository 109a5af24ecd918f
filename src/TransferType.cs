namespace Business.Data
{
    /// <summary>
    /// Stock transfer kinds; the number, as text, is stored as a transaction type.
    /// </summary>
    public enum TransferType
    {
        Branch_To_Branch = 1
    }
}
