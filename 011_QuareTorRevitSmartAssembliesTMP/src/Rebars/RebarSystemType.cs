/*
 * Three rebar system kinds, numbered 0 to 2 in declared order.
 */
namespace QuareTor.Revit.SmartAssemblies.TMP.Rebars {
	public enum RebarSystemType {

	Rebar,
	RebarInSystemPath,
	RebarInSystemArea

	}

}
