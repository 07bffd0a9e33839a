/*
 * Generic fluent builder that creates any tab type derived from MouseMoveChangeImageTabBase and
 * fills in its tag, captions, image settings and data. Setters store values and return the builder
 * for chaining. Build creates the instance, copies the stored values over it, loads the default
 * images, and then attaches data.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using System;
using System.Linq.Expressions;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Generic builder class for TreeConfigTab
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Fields that are never set are still copied in Build, as null or false. They can
        /// therefore overwrite values that T's own constructor assigned.
        /// </summary>
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _dataContext;
        /// <summary>
        /// Default image folder and name, used whenever SetBaseImagePath or SetBaseImageName is not
        /// called.
        /// </summary>
        private string _baseImagePath = @"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        private string _baseImageName = @"CNC_Mark_Tab";

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public T Build()
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor and throws
            // MissingMethodException otherwise. Types such as ExteriorSheatingNailingTab, which
            // only take four strings, cannot be built here. T's constructor runs first, so any
            // values it set are then replaced by the assignments below.
            var t = Activator.CreateInstance<T>();
            t.TAG = _tagName;
            t.DisplayName = _displayName;
            t.BaseImagePath = _baseImagePath;
            t.BaseImageName = _baseImageName;
            t.TabOutterImageVisible = _tabOutterImageVisible;
            t.GroupBoxDisplayName = _groupBoxDisplayName;

            // Called only after BaseImagePath and BaseImageName hold the builder's values. It
            // therefore runs again even if T's constructor already called it with its own values.
            t.SetDefaultImages();

            // Data is only replaced when a context was given, so a null context keeps whatever T's
            // constructor placed there.
            if (_dataContext != null)
            {
                t.Data = _dataContext;
            }

            return t;
        }
    }
}
