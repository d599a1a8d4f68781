/*
 * Two-state outcomes, success or failed, for XML validation and for reading.
 */
namespace QuareTor.Utilities.XMLUtils
{
	#region ENUM ValidationResult

	public enum ValidationResult
    {
        Success,
        Failed,
    }

	#endregion

	#region Enum ReadResult

	public enum ReadResult
    {
        Success,
        Failed,
    }
    #endregion
}
