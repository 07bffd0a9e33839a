namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// Kind of measurement; Sloped marks measurements of sloped structural framing.
    /// </summary>
    public enum MeasurementCategory
    {
        Default = 0,
        Sloped = 1
    }
}
