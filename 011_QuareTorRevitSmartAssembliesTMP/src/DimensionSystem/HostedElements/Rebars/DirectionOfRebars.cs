/*
 * Four rebar direction values with no explicit numbers, so they run 0 to 3.
 */
namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars {
	public enum DirectionOfRebars {

		Horizontal,
		Vertical,
		Diagonal,
		FromViewer

	}

}
