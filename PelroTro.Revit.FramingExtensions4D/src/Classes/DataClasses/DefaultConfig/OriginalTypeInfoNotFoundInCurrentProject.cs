/*
 * Holds a framing type's identity (name, family name, UID) and size (width, depth). The values
 * come from a CommonTypeInfoBase, a SerializedType or raw arguments, and the type is matched back
 * against either source by identity alone.
 */
namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }

        /// <summary>
        /// TypeFamilyName has no setter, so it is fixed once a constructor has run, unlike the
        /// other properties.
        /// </summary>
        public string TypeFamilyName { get;}

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name parameter comes before the type name, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }


        /// <summary>
        /// Matches on type name, family name and UID using ordinal string equality. Width and Depth
        /// are ignored, so types that differ only in size still count as equal. A null argument
        /// yields false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && ((commonTypeInfo.TypeName == TypeName) && (commonTypeInfo.TypeFamilyName == TypeFamilyName) && (commonTypeInfo.TypeUID == TypeUID));
        }

        /// <summary>
        /// Same identity test for serialized types. The `is null` check skips any overloaded ==
        /// operator.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return !(commonTypeInfo is null) && ((commonTypeInfo.TypeName == TypeName) && (commonTypeInfo.TypeFamilyName == TypeFamilyName) && (commonTypeInfo.TypeUID == TypeUID));
        }
    }
}
