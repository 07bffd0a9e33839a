// Stand-in for gong-wpf-dragdrop (not served here): the IsDragSource and IsDropTarget attached
// properties, which let the user reorder the items of an items control by dragging them.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop.Item";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static bool GetIsDragSource(UIElement target) => (bool)target.GetValue(IsDragSourceProperty);
        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);
        public static bool GetIsDropTarget(UIElement target) => (bool)target.GetValue(IsDropTargetProperty);
        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseMove -= StartDrag;
            if ((bool)e.NewValue)
                element.PreviewMouseMove += StartDrag;
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.Drop -= DropItem;
            if ((bool)e.NewValue)
                element.Drop += DropItem;
        }

        private static void StartDrag(object sender, MouseEventArgs e)
        {
            var items = sender as ItemsControl;
            var container = items == null ? null : ItemsControl.ContainerFromElement(items, (DependencyObject)e.OriginalSource);
            if (e.LeftButton != MouseButtonState.Pressed || container == null)
                return;

            var item = items.ItemContainerGenerator.ItemFromContainer(container);
            System.Windows.DragDrop.DoDragDrop(items, new DataObject(DataFormat, item), DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged item to the place of the item it was dropped on, or to the end.
        /// </summary>
        private static void DropItem(object sender, DragEventArgs e)
        {
            var items = sender as ItemsControl;
            var list = items?.ItemsSource as IList ?? items?.Items;
            var item = e.Data.GetData(DataFormat);
            if (list == null || item == null || !list.Contains(item))
                return;

            var target = ItemsControl.ContainerFromElement(items, (DependencyObject)e.OriginalSource);
            var index = target == null ? list.Count - 1 : items.ItemContainerGenerator.IndexFromContainer(target);
            list.Remove(item);
            list.Insert(index < 0 ? list.Count : index, item);
            e.Handled = true;
        }
    }
}
