/*
 * Measures one Revit element against a single measurement rule and returns the resulting
 * dimensions. Each call builds a new ElementMeasurerGeneric from the document holder's UI
 * document, bound to the stored view when one was given. It then sets that measurer's dimension
 * type from the repository, using the rule's dimension type id. Finally it hands the element, rule
 * and view to the measurer.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelroTro.Common.ValueProviders.Implementations;
using PelroTro.ElementExtentions;
using PelroTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelroTro.Revit.FramingDimensioning.DataAccess.Repositories;


namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _docH;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;
        View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view
            )
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// When item is null this returns null rather than an empty sequence, so callers must check
        /// for null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            // 逻辑比较简单.首先把要求的尺寸属性提取出来
            // 1,找到dimensionType
            IList<Dimension> dms = null;

            if (item != null)
            {
                ElementMeasurerGeneric elementMeasurer = null;

                // With no view, the measurer is built without a view provider, but the null view
                // is still passed to MeasureElement below.
                if (_view != null)
                {
                    elementMeasurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elementMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // set dimension type to be used in measuring.
                elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                // A fresh measurer is made on every call, so the dimension type set just above
                // applies only to this measurement.
                dms = elementMeasurer.MeasureElement(item, _measurementRule, _view);
            }

            return dms;
        }
    }
}
