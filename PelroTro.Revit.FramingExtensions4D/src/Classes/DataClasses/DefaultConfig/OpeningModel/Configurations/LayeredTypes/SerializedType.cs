namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// Identity and size of a framing type as stored in a configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
