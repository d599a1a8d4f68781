/*
 * Flag values for a kind of cut: INVALID is 0, Opening 1, Hole 2.
 */
namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem {

	[ System.Flags ]
	public enum TypeOfCut {

		INVALID,
		Opening,
		Hole = Opening << 1,
		/// <summary>
		/// Cut is 1 | 2 = 3, so it holds both the Opening and Hole flags.
		/// </summary>
		Cut = Opening | Hole

	}

}
