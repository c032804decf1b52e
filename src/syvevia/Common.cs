/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace syvevia
{
    public class Common
    {
        public Common()
        {
        }
    }
}
