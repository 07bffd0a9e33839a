/*
 * Describes a framing end-lengthening boundary as a Revit plane plus a lengthen type, defaulting
 * to auto-calculated from the profile. Extra values go into a settings object that is created on
 * first write.
 */
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen
{
  public AdditionalSerializableSettingsBase Settings { get; set; }

  public readonly Plane Plane;
  public EndLengthenType LengthenType;

  public EndLengthen( Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile )
  {
    Plane = plane;
    LengthenType = lengthenType;
  }

  public EndLengthen( XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile )
  {
    Plane = Plane.CreateByNormalAndOrigin( normal, origin );
    LengthenType = lengthenType;
  }

  /// <summary>
  /// Builds a new instance whose plane origin is moved along the normal by distance: origin
  /// (0,0,0), normal (1,0,0) and distance 2 give origin (2,0,0). The type is fixed to
  /// ExternallyLengthenedByOtherElements.
  /// </summary>
  public static EndLengthen CreateOrSetToPoint( EndLengthen endLengthen, XYZ origin, XYZ normal, double distance )
    => new( normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements );

  /// <summary>
  /// Creates Settings lazily, so callers never need to initialize it before storing a value.
  /// </summary>
  public void SetSetting<T>( string key, T value )
  {
    if( Settings == null )
    {
      Settings = new AdditionalSerializableSettingsBase();
    }

    Settings.SetSerializedSetting( key, value );
  }
}
