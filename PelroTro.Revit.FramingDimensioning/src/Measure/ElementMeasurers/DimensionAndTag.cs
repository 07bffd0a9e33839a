using Autodesk.Revit.DB;

namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Класс для хранения совместно размеров и тегов.
    /// </summary>
    public class DimensionAndTag
    {
        /// <summary>
        /// Возвращает или задает размер в модели Revit.
        /// </summary>
        public Dimension Dimension { get; set; }
        /// <summary>
        /// Возвращает или задает тег в модели Revit.
        /// </summary>
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Инициализирует новый объект <see cref="DimensionAndTag"/>.
        /// </summary>
        /// <param name="dimension">Размер модели Revit.</param>
        /// <param name="tag">Тег модели Revit.</param>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            // Both arguments are stored as given, with no null check, so either half of the pair
            // may be null and callers must check before using it.
            Dimension = dimension;
            // The properties stay publicly settable, so the tag can be replaced later without
            // rebuilding the pair.
            Tag = tag;
        }
    }
}
