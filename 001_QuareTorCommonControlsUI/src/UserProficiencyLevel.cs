/*
 * Three levels, from Beginner (0) to Advanced (2), in rising order.
 */
namespace QuareTor.CommonControls.UI;

public enum UserProficiencyLevel
{
    Beginner,
    Intermediate,
    Advanced
}
