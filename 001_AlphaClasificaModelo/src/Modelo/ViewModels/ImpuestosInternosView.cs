/*
 * Declares an empty view class; instances carry no fields or methods.
 */
namespace Modelo.ViewModels
{
    public class ImpuestosInternosView
    {
    }
}
