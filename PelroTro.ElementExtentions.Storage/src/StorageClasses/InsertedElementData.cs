/*
 * Keeps pairs linking a Revit element to an element inserted for it, adding pairs and removing the
 * pair whose inserted element matches by UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelroTro.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;



        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }



        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Goes through the overload below, so a nulled Items list is recreated before adding.
            AddItem(item);

            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and can be set to null from outside, so it is rebuilt here.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matching is by UniqueId, not reference; only the first matching pair is
                    // removed.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove ends the foreach, which would otherwise
                        // throw because the list changed during enumeration.
                        return;
                    }
                }
            }
        }
    }


}
