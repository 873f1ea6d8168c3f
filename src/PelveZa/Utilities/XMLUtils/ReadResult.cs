/*
 * Reports whether a read ended in Success or Failed.
 */
namespace PelveZa.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }
}
