/*
 * Declares an empty view class with no members to fill or read.
 */
namespace Modelo.ViewModels
{
    public class IVAView
    {
    }
}
