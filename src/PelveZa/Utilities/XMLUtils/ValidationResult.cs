/*
 * Reports whether a validation ended in Success or Failed.
 */
namespace PelveZa.Utilities.XMLUtils
{
    public enum ValidationResult
    {
        Success,
        Failed
    }
}
