/*
 * Declares a sealed class holding one static field of its own type.
 */
using DevExpress.Mvvm;

internal sealed class db {
    /// <summary>
    /// Defaults to null until assigned.
    /// </summary>
    public static db ok;
}
