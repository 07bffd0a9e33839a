namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

/// <summary>
/// How a plate end gets its length: from its profile, or from the elements that lengthen it.
/// </summary>
public enum EndLengthenType
{
  AutoCalculatedFromProfile,
  ExternallyLengthenedByOtherElements
}
