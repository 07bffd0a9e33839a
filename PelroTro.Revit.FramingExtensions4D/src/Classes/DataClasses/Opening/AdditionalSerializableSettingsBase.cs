using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as XML text under their keys.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public Dictionary<string, string> SerializedSettings { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Stores the value serialized under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                SerializedSettings[key] = writer.ToString();
            }
        }
    }
}
