/*
 * Four rebar plane positions relative to the view, numbered 0 to 3 in order.
 */
namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars {
	public enum RebarPlanePossitionFromViewPerspective {

	Horizontal,
	Vertical,
	FrontBack,
	Diagonal

	}

}
