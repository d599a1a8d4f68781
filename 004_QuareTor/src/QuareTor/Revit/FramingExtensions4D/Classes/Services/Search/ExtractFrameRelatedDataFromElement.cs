using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The stud's parameter holding the unique id of the host it was framed in.
        /// </summary>
        public const string HostUidParameterName = "FM Host UID";
        /// <summary>
        /// The host's parameter holding its frame as XML.
        /// </summary>
        public const string FrameDataParameterName = "FM Frame Data";

        /// <summary>
        /// Reads the frame from the given host, or from the host the stud names when none is given.
        /// </summary>
        public static Frame GetFrameFromStud(Element stud, Element host)
        {
            host ??= stud.Document.GetElement(stud.LookupParameter(HostUidParameterName)?.AsString() ?? "");
            string frameData = host?.LookupParameter(FrameDataParameterName)?.AsString();
            if (string.IsNullOrEmpty(frameData))
            {
                return null;
            }
            return (Frame)new XmlSerializer(typeof(Frame)).Deserialize(new StringReader(frameData));
        }
    }
}
