/*
 * Declares an empty view class; it holds no data or behavior.
 */
namespace Modelo.ViewModels
{
    public class ArancelView
    {
    }
}
