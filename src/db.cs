using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;

internal sealed class db {
    /// <summary>
    /// One field shared app-wide; it stays null until something assigns it.
    /// </summary>
    public static db ok;
}
