// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the namespace
// Atalasoft.Annotate (DotAnnotate). Thumbnail.xaml.cs imports it but uses nothing from it, so it holds
// no public type: this one internal type only makes the namespace exist.
namespace Atalasoft.Annotate
{
    internal static class AnnotateNamespace
    {
    }
}
