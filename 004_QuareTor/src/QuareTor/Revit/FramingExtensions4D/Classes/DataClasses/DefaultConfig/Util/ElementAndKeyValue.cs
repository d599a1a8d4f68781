/*
 * Pairs a Revit Element with a KeyValue in one object, with both held as public, settable fields.
 */
using Autodesk.Revit.DB;

using QuareTor.ElementExtentions.StorageClasses;
namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {

	public class ElementAndKeyValue {
		public Element      Element;
		public KeyValue     KeyValue;

		/// <summary>
		/// Stores both references as given, without null checks.
		/// </summary>
		public ElementAndKeyValue( Element element, KeyValue keyValue ) {
			Element  = element;
			KeyValue = keyValue;
		}
	}
}
