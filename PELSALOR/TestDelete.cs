/*
 * Declares an empty class with no members or behaviour.
 */
namespace PELSALOR
{
    public class TestDelete
    {
    }
}
