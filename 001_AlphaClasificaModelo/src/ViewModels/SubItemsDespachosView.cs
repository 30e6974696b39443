/*
 * Declares an empty view class; instances carry no fields or methods.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class SubItemsDespachosView
    {
    }
}
