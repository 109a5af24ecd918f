namespace Business.Data
{
    /// <summary>
    /// Stock handling of an item, as in Constants.StockGroupType.
    /// </summary>
    public enum PropStock
    {
        Maintain_Stock = 1
    }
}
