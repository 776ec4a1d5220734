/*
 * Declares FabOpenOrder, a class with no members.
 */
namespace T2DS_FIT;

public class FabOpenOrder
{
}
