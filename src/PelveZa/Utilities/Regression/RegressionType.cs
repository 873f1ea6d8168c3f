/*
 * Names three regression kinds: linear, logarithmic and power.
 */
namespace PelveZa.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
