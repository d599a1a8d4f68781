using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as key and XML text, so any serialisable value fits in one list.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> Items { get; set; } = new List<SerializedSetting>();

        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            Items.RemoveAll(x => x.Key == key);
            Items.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }

        public class SerializedSetting
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
