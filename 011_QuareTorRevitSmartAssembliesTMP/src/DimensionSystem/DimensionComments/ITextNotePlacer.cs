/*
 * Contract that turns a list of dimension infos, with a dimensioning type and a priority item
 * type, into a list of text note records.
 */
using System.Collections.Generic;

using QuareTor.WorkshopDrawings.TextNote.Persistance;
using QuareTor.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;


namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments {
	public interface ITextNotePlacer {

		List< TextNoteExtendedInfo > CreateTextNotes(
			List< DimensionInfo > all,
			DimensioningType dimType,
			DimensionableItemType priorityType
		);

	}

}
