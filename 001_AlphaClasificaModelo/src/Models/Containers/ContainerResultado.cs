/*
 * Declares an empty class in the containers namespace, with no members.
 */
namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class ContainerResultado
    {
    }
}
