// Stand-in for the DevExpressMvvm package, which no registry here serves: only the base class
// that the data sets in Masters.cs derive from. None of its members is used.
namespace DevExpress.Mvvm
{
    public class BindableBase
    {
    }
}
