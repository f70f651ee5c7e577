// Stand-in for XamarinFormsGesture (Vapolia): the app imports the namespace XamarinFormsGesture
// (008 OAImageEx.cs) without using a type from it; this empty class only makes the namespace exist.
namespace XamarinFormsGesture
{
    internal static class NamespaceHolder
    {
    }
}
