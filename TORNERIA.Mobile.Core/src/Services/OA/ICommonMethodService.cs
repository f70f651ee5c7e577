/*
 * Declares measuring text width for given words at a given font size.
 */
namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface ICommonMethodService
    {
        double WordsWidth(string words, int fontSize);
    }
}
