/*
 * A Counter is an IdTitle, with only an Id and Title.
 */
namespace VMSManagedDevices
{
    public class Counter : IdTitle
    {
    }
}
