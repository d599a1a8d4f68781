/*
 * Selects the curve fitted in regression: linear, logarithmic or power.
 */
namespace QuareTor.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
