/*
 * Contract for setting a line style, given by name, on a Revit detail curve.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments {

	public interface IDetailLineStyleSetter {

	void SetDetailLineStyleIfNeeded( DetailCurve line, string lineStyleName );

	}

}
