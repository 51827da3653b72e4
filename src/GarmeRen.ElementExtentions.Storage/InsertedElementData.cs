/*
 * Keeps a list of pairs that link a related Revit element to an inserted one, with methods to add
 * pairs and to remove a pair by its inserted element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
namespace GarmeRen.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Builds the pair, stores it through the other overload and returns it so the caller can
        /// keep using it.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement; 
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item) {

            // Recreates the list if it was set to null, so adding never fails on a missing list.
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
                foreach (var item in Items)
                {
                    // Matches by UniqueId, not by object reference, and removes only the first
                    // matching pair.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Leaving the loop right after Remove is required, because continuing a
                        // foreach over a modified List throws InvalidOperationException.
                        break;
                    }
                }
            }
        }
    }
}
