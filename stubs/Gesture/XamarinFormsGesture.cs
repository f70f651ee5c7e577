// Stand-in for XamarinFormsGesture (Vapolia): the app imports the namespace XamarinFormsGesture
// (OAImageEx.cs) without using a type from it; this empty class only makes the namespace exist.
namespace XamarinFormsGesture
{
    internal static class NamespaceHolder
    {
    }
}
